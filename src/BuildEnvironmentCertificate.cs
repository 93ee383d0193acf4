using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>The value of a build environment's certificate.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.BuildEnvironmentCertificate")]
    public class BuildEnvironmentCertificate: IBuildEnvironmentCertificate
    {
        /// <summary>The bucket where the certificate is present.</summary>
        [JsiiProperty("bucket", "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}")]
        public Amazon.CDK.AWS.S3.IBucket Bucket
        {
            // Bucket and object key together locate the certificate; both are required.
            get;
            set;
        }

        /// <summary>The object key for the certificate.</summary>
        [JsiiProperty("objectKey", "{\"primitive\":\"string\"}")]
        public string ObjectKey
        {
            get;
            set;
        }
    }
}
