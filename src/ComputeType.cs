using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Build machine compute type.</summary>
    [JsiiEnum(nativeType: typeof(ComputeType), fullyQualifiedName: "@aws-cdk/aws-codebuild.ComputeType")]
    public enum ComputeType
    {
        /// <summary>BUILD_GENERAL1_SMALL.</summary>
        SMALL,
        /// <summary>BUILD_GENERAL1_MEDIUM.</summary>
        MEDIUM,
        /// <summary>BUILD_GENERAL1_LARGE.</summary>
        LARGE,
        /// <summary>BUILD_GENERAL1_2XLARGE.</summary>
        X2_LARGE
    }
}
