using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Logging configuration for logging to S3.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.S3LoggingOptions")]
    public class S3LoggingOptions : IS3LoggingOptions
    {
        /// <summary>The bucket to send logs to.</summary>
        [JsiiProperty(name: "bucket", typeJson: "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}")]
        public Amazon.CDK.AWS.S3.IBucket Bucket
        {
            get;
            set;
        }

        /// <summary>If this is set to false, logging in S3 will be explicitly disabled.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "enabled", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? Enabled
        {
            get;
            set;
        }

        /// <summary>Encrypt logs.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "encrypted", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? Encrypted
        {
            get;
            set;
        }

        /// <summary>The prefix of the key where the logs are written to.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "prefix", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string Prefix
        {
            get;
            set;
        }
    }
}
