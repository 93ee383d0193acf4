using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Options for binding an IProject to a CodePipeline.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.BindToCodePipelineOptions")]
    public class BindToCodePipelineOptions: IBindToCodePipelineOptions
    {
        /// <summary>Bucket to use for CodePipeline artifacts.</summary>
        [JsiiProperty("artifactBucket", "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}")]
        public Amazon.CDK.AWS.S3.IBucket ArtifactBucket
        {
            // Required, with no optional flag in the metadata, so a binding without a bucket is
            // incomplete.
            get;
            set;
        }
    }
}
