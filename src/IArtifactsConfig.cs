/*
 * Declares the result of IArtifacts.Bind: one read-only, required CloudFormation artifacts
 * property.
 */
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>The return type from `IArtifacts.bind()`.</summary>
    [JsiiInterface(nativeType: typeof(IArtifactsConfig), fullyQualifiedName: "@aws-cdk/aws-codebuild.ArtifactsConfig")]
    public interface IArtifactsConfig
    {
        /// <summary>The low-level CloudFormation artifacts property.</summary>
        [JsiiProperty(name: "artifactsProperty", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.CfnProject.ArtifactsProperty\"}")]
        CfnProject.IArtifactsProperty ArtifactsProperty
        {
            // Has no default body, unlike the optional members, so every implementer must supply
            // it.
            get;
        }
    }
}
