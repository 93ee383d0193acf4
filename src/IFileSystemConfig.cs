/*
 * Declares the result of IFileSystemLocation.Bind: a single CloudFormation file system location
 * property.
 */
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>The type returned from {@link IFileSystemLocation#bind}.</summary>
    [JsiiInterface(nativeType: typeof(IFileSystemConfig), fullyQualifiedName: "@aws-cdk/aws-codebuild.FileSystemConfig")]
    public interface IFileSystemConfig
    {
        /// <summary>File system location wrapper property.</summary>
        [JsiiProperty(name: "location", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.CfnProject.ProjectFileSystemLocationProperty\"}")]
        CfnProject.IProjectFileSystemLocationProperty Location
        {
            // Required and get-only with no default body, so every implementer must supply it.
            get;
        }
    }
}
