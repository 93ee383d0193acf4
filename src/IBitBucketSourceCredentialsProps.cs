/*
 * Carries the username and password for BitBucket source credentials, both typed as SecretValue
 * rather than string, and both required.
 */
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Construction properties for {@link BitBucketSourceCredentials}.</summary>
    [JsiiInterface(nativeType: typeof(IBitBucketSourceCredentialsProps), fullyQualifiedName: "@aws-cdk/aws-codebuild.BitBucketSourceCredentialsProps")]
    public interface IBitBucketSourceCredentialsProps
    {
        /// <summary>The password.</summary>
        [JsiiProperty(name: "password", typeJson: "{\"fqn\":\"@aws-cdk/core.SecretValue\"}")]
        Amazon.CDK.SecretValue Password
        {
            // No default getter, so an implementer must supply it.
            get;
        }

        /// <summary>The username.</summary>
        [JsiiProperty(name: "username", typeJson: "{\"fqn\":\"@aws-cdk/core.SecretValue\"}")]
        Amazon.CDK.SecretValue Username
        {
            // Also a SecretValue, so even the username is not typed as a plain string.
            get;
        }
    }
}
