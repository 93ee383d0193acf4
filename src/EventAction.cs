using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>The types of webhook event actions.</summary>
    [JsiiEnum(nativeType: typeof(EventAction), fullyQualifiedName: "@aws-cdk/aws-codebuild.EventAction")]
    public enum EventAction
    {
        /// <summary>A push (of a branch, or a tag) to the repository.</summary>
        PUSH,
        /// <summary>Creating a Pull Request.</summary>
        PULL_REQUEST_CREATED,
        /// <summary>Updating a Pull Request.</summary>
        PULL_REQUEST_UPDATED,
        /// <summary>Merging a Pull Request.</summary>
        PULL_REQUEST_MERGED
    }
}
