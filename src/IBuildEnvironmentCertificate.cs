using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>The value of a build environment's certificate.</summary>
    [JsiiInterface(nativeType: typeof(IBuildEnvironmentCertificate), fullyQualifiedName: "@aws-cdk/aws-codebuild.BuildEnvironmentCertificate")]
    public interface IBuildEnvironmentCertificate
    {
        /// <summary>The bucket where the certificate is present.</summary>
        [JsiiProperty(name: "bucket", typeJson: "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}")]
        Amazon.CDK.AWS.S3.IBucket Bucket
        {
            get;
        }

        /// <summary>The object key for the certificate.</summary>
        [JsiiProperty(name: "objectKey", typeJson: "{\"primitive\":\"string\"}")]
        string ObjectKey
        {
            get;
        }
    }
}
