using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>The interface of a CodeBuild FileSystemLocation.</summary>
    [JsiiInterface(nativeType: typeof(IFileSystemLocation), fullyQualifiedName: "@aws-cdk/aws-codebuild.IFileSystemLocation")]
    public interface IFileSystemLocation
    {
        /// <summary>Called by the project when a file system is added so it can perform binding operations on this file system location.</summary>
        [JsiiMethod(name: "bind", returnsJson: "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.FileSystemConfig\"}}", parametersJson: "[{\"name\":\"scope\",\"type\":{\"fqn\":\"@aws-cdk/core.Construct\"}},{\"name\":\"project\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.IProject\"}}]")]
        IFileSystemConfig Bind(Amazon.CDK.Construct scope, IProject project);
    }
}
