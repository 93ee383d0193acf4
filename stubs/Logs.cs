// Stand-in for the CloudWatch Logs constructs (Amazon.CDK.AWS.Logs): an existing log group, by
// name, and the grant to write to it.
using Amazon.CDK.AWS.IAM;

namespace Amazon.CDK.AWS.Logs
{
    public interface ILogGroup
    {
        string LogGroupName { get; }

        string LogGroupArn { get; }

        void GrantWrite(IRole role);
    }

    public class LogGroup : ILogGroup
    {
        LogGroup(string logGroupName, string logGroupArn)
        {
            LogGroupName = logGroupName;
            LogGroupArn = logGroupArn;
        }

        public string LogGroupName { get; }

        public string LogGroupArn { get; }

        /// <summary>
        /// The id is ignored and nothing is added to scope, unlike the CDK.
        /// </summary>
        public static ILogGroup FromLogGroupName(Constructs.Construct scope, string id, string logGroupName)
        {
            var stack = Stack.Of(scope);
            return new LogGroup(logGroupName, $"arn:aws:logs:{stack.Region}:{stack.Account}:log-group:{logGroupName}:*");
        }

        public void GrantWrite(IRole role)
        {
            var actions = new[] { "logs:CreateLogStream", "logs:PutLogEvents" };
            role.AddToPrincipalPolicy(new PolicyStatement(new PolicyStatementProps { Actions = actions, Resources = new[] { LogGroupArn } }));
        }
    }
}
