using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>CloudWatch Logs options for CodeBuild.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.CloudWatchLoggingOptions")]
    public class CloudWatchLoggingOptions : ICloudWatchLoggingOptions
    {
        /// <summary>The state of CloudWatch logs for build logs.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "enabled", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? Enabled
        {
            get;
            set;
        }

        /// <summary>The CloudWatch Logs group for build logs.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "logGroup", typeJson: "{\"fqn\":\"@aws-cdk/aws-logs.ILogGroup\"}", isOptional: true)]
        public Amazon.CDK.AWS.Logs.ILogGroup LogGroup
        {
            get;
            set;
        }

        /// <summary>The prefix of stream name of CloudWatch Logs for build logs.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "prefix", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string Prefix
        {
            get;
            set;
        }
    }
}
