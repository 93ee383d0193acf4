using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Options specific to the S3 Build Cache.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.BucketCacheOptions")]
    public class BucketCacheOptions: IBucketCacheOptions
    {
        /// <summary>An optional prefix for all the cache objects in this project.</summary>
        [JsiiOptional]
        [JsiiProperty("prefix", "{\"primitive\":\"string\"}", isOptional: true)]
        public string Prefix
        {
            // Optional; null puts the cache objects under no prefix.
            get;
            set;
        }
    }
}
