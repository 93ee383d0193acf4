using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Information about logs for the build project.</summary>
    [JsiiInterface(nativeType: typeof(ILoggingOptions), fullyQualifiedName: "@aws-cdk/aws-codebuild.LoggingOptions")]
    public interface ILoggingOptions
    {
        /// <summary>Information about Amazon CloudWatch Logs for a build project.</summary>
        [JsiiProperty(name: "cloudWatch", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.CloudWatchLoggingOptions\"}", isOptional: true)]
        [JsiiOptional]
        ICloudWatchLoggingOptions CloudWatch
        {
            get
            {
                return null;
            }
        }

        /// <summary>Information about logs built to an S3 bucket for a build project.</summary>
        [JsiiProperty(name: "s3", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.S3LoggingOptions\"}", isOptional: true)]
        [JsiiOptional]
        IS3LoggingOptions S3
        {
            get
            {
                return null;
            }
        }
    }
}
