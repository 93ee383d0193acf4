/*
 * Carries a single settable Location: the CloudFormation project file system entry, with its
 * identifier, location, mount point and type.
 */
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>The type returned from {@link IFileSystemLocation#bind}.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.FileSystemConfig")]
    public class FileSystemConfig : IFileSystemConfig
    {
        /// <summary>File system location wrapper property.</summary>
        [JsiiProperty(name: "location", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.CfnProject.ProjectFileSystemLocationProperty\"}")]
        public CfnProject.IProjectFileSystemLocationProperty Location
        {
            get;
            // The setter accepts any value, null included, although the property is not marked
            // optional.
            set;
        }
    }
}
