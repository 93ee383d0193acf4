using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>The type of an environment variable.</summary>
    [JsiiEnum(nativeType: typeof(BuildEnvironmentVariableType), fullyQualifiedName: "@aws-cdk/aws-codebuild.BuildEnvironmentVariableType")]
    public enum BuildEnvironmentVariableType
    {
        /// <summary>An environment variable in plaintext format.</summary>
        PLAINTEXT,
        /// <summary>An environment variable stored in Systems Manager Parameter Store.</summary>
        PARAMETER_STORE,
        /// <summary>An environment variable stored in AWS Secrets Manager.</summary>
        SECRETS_MANAGER
    }
}
