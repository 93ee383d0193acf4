using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Options for binding an IProject to a CodePipeline.</summary>
    [JsiiInterface(nativeType: typeof(IBindToCodePipelineOptions), fullyQualifiedName: "@aws-cdk/aws-codebuild.BindToCodePipelineOptions")]
    public interface IBindToCodePipelineOptions
    {
        /// <summary>Bucket to use for CodePipeline artifacts.</summary>
        [JsiiProperty(name: "artifactBucket", typeJson: "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}")]
        Amazon.CDK.AWS.S3.IBucket ArtifactBucket
        {
            get;
        }
    }
}
