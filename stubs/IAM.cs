// Stand-in for the IAM constructs (Amazon.CDK.AWS.IAM): roles, their policy statements and the
// service principals that may assume them.
using System.Collections.Generic;
using Amazon.CDK;

namespace Amazon.CDK.AWS.IAM
{
    public interface IRole
    {
        string RoleArn { get; }

        /// <summary>Lets the role do what the statement allows, where the role can be changed.</summary>
        void AddToPrincipalPolicy(PolicyStatement statement);
    }

    public class ServicePrincipal
    {
        public ServicePrincipal(string service)
        {
            Service = service;
        }

        public string Service { get; }
    }

    public class PolicyStatementProps
    {
        public string[] Actions { get; set; }

        public string[] Resources { get; set; }
    }

    /// <summary>A statement that allows actions on resources, rendered under CloudFormation's names.</summary>
    public class PolicyStatement
    {
        public PolicyStatement(PolicyStatementProps props)
        {
            Action = props.Actions;
            Resource = props.Resources;
        }

        public string Effect => "Allow";

        public string[] Action { get; }

        public string[] Resource { get; }
    }

    public class RoleProps
    {
        public ServicePrincipal AssumedBy { get; set; }
    }

    /// <summary>An AWS::IAM::Role; the statements added to it make an AWS::IAM::Policy attached to it.</summary>
    public class Role : Resource, IRole
    {
        readonly List<PolicyStatement> statements = new List<PolicyStatement>();
        readonly CfnResource resource;

        public Role(Constructs.Construct scope, string id, RoleProps props) : base(scope, id)
        {
            resource = new CfnResource(this, "Resource", "AWS::IAM::Role", new
            {
                AssumeRolePolicyDocument = Document(new[]
                {
                    new { Action = "sts:AssumeRole", Effect = "Allow", Principal = new { props.AssumedBy.Service } },
                }),
            });
            RoleArn = resource.GetAtt("Arn");
        }

        public string RoleArn { get; }

        /// <summary>The first statement makes the policy, so that the role itself never names what the statements name.</summary>
        public void AddToPrincipalPolicy(PolicyStatement statement)
        {
            if (statements.Count == 0)
            {
                new CfnResource(this, "DefaultPolicy", "AWS::IAM::Policy", new
                {
                    PolicyName = "DefaultPolicy",
                    PolicyDocument = Document(statements),
                    Roles = new[] { resource.Ref },
                });
            }
            statements.Add(statement);
        }

        /// <summary>A role that exists already; it is left as it is.</summary>
        public static IRole FromRoleArn(Constructs.Construct scope, string id, string roleArn)
        {
            return new ExistingRole(roleArn);
        }

        /// <summary>The statements are read when the template is written.</summary>
        static object Document(IEnumerable<object> statements)
        {
            return new { Version = "2012-10-17", Statement = statements };
        }

        sealed class ExistingRole : IRole
        {
            public ExistingRole(string roleArn)
            {
                RoleArn = roleArn;
            }

            public string RoleArn { get; }

            public void AddToPrincipalPolicy(PolicyStatement statement)
            {
            }
        }
    }
}
