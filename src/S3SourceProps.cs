using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Construction properties for {@link S3Source}.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.S3SourceProps")]
    public class S3SourceProps: IS3SourceProps
    {
        /// <summary>The bucket with the input ZIP file (required).</summary>
        [JsiiProperty(name: "bucket", typeJson: "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}")]
        public Amazon.CDK.AWS.S3.IBucket Bucket
        {
            get;
            set;
        }

        /// <summary>The path within the bucket for the ZIP file or folder that contains the input (required).</summary>
        [JsiiProperty(name: "path", typeJson: "{\"primitive\":\"string\"}")]
        public string Path
        {
            get;
            set;
        }

        /// <summary>The version ID of the object that represents the build input ZIP file to use.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "version", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string Version
        {
            get;
            set;
        }

        /// <summary>The source identifier.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "identifier", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string Identifier
        {
            get;
            set;
        }
    }
}
