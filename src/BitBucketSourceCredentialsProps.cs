/*
 * Carries the BitBucket username and password that BitBucketSourceCredentials writes into a source
 * credential using basic authentication.
 */
using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Construction properties for {@link BitBucketSourceCredentials}.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.BitBucketSourceCredentialsProps")]
    public class BitBucketSourceCredentialsProps: IBitBucketSourceCredentialsProps
    {
        /// <summary>The password.</summary>
        [JsiiProperty("password", "{\"fqn\":\"@aws-cdk/core.SecretValue\"}")]
        public Amazon.CDK.SecretValue Password
        {
            // The constructor calls ToString on this, so it must be set, and sends the string as
            // the credential's Token.
            get;
            set;
        }

        /// <summary>The username.</summary>
        [JsiiProperty("username", "{\"fqn\":\"@aws-cdk/core.SecretValue\"}")]
        public Amazon.CDK.SecretValue Username
        {
            // Also turned into a string by ToString and used as the credential's Username.
            get;
            set;
        }
    }
}
