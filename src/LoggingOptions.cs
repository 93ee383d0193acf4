using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Information about logs for the build project.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.LoggingOptions")]
    public class LoggingOptions : ILoggingOptions
    {
        /// <summary>Information about Amazon CloudWatch Logs for a build project.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "cloudWatch", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.CloudWatchLoggingOptions\"}", isOptional: true)]
        public ICloudWatchLoggingOptions CloudWatch
        {
            get;
            set;
        }

        /// <summary>Information about logs built to an S3 bucket for a build project.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "s3", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.S3LoggingOptions\"}", isOptional: true)]
        public IS3LoggingOptions S3
        {
            get;
            set;
        }
    }
}
