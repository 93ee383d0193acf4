using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Options specific to the S3 Build Cache.</summary>
    [JsiiInterface(nativeType: typeof(IBucketCacheOptions), fullyQualifiedName: "@aws-cdk/aws-codebuild.BucketCacheOptions")]
    public interface IBucketCacheOptions
    {
        /// <summary>An optional prefix for all the cache objects in this project.</summary>
        [JsiiProperty(name: "prefix", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        [JsiiOptional]
        string Prefix
        {
            get
            {
                return null;
            }
        }
    }
}
