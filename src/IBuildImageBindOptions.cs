using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Optional arguments for {@link IBuildImage.bind} method.</summary>
    [JsiiInterface(nativeType: typeof(IBuildImageBindOptions), fullyQualifiedName: "@aws-cdk/aws-codebuild.BuildImageBindOptions")]
    public interface IBuildImageBindOptions
    {
    }
}
