using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Configuration for a build Image.</summary>
    [JsiiInterface(nativeType: typeof(IBuildImageConfig), fullyQualifiedName: "@aws-cdk/aws-codebuild.BuildImageConfig")]
    public interface IBuildImageConfig
    {
    }
}
