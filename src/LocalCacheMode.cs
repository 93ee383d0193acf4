using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Local cache modes to enable for the CodeBuild Project.</summary>
    [JsiiEnum(nativeType: typeof(LocalCacheMode), fullyQualifiedName: "@aws-cdk/aws-codebuild.LocalCacheMode")]
    public enum LocalCacheMode
    {
        /// <summary>Caches Git metadata for primary and secondary sources.</summary>
        SOURCE,
        /// <summary>Caches existing Docker layers.</summary>
        DOCKER_LAYER,
        /// <summary>Caches directories you specify in the buildspec file.</summary>
        CUSTOM
    }
}
