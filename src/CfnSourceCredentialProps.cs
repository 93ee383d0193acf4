/*
 * Holds settings for a CodeBuild source credential, which CfnSourceCredential passes to the
 * resource properties. Only Username is marked optional, and nothing here checks that the other
 * three are set.
 */
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Properties for defining a `CfnSourceCredential`.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.CfnSourceCredentialProps")]
    public class CfnSourceCredentialProps : ICfnSourceCredentialProps
    {
        /// <summary>``AWS::CodeBuild::SourceCredential.AuthType``.</summary>
        [JsiiProperty(name: "authType", typeJson: "{\"primitive\":\"string\"}")]
        public string AuthType
        {
            get;
            set;
        }

        /// <summary>``AWS::CodeBuild::SourceCredential.ServerType``.</summary>
        [JsiiProperty(name: "serverType", typeJson: "{\"primitive\":\"string\"}")]
        public string ServerType
        {
            get;
            set;
        }

        /// <summary>``AWS::CodeBuild::SourceCredential.Token``.</summary>
        [JsiiProperty(name: "token", typeJson: "{\"primitive\":\"string\"}")]
        public string Token
        {
            // A plain string that is passed as given into the resource properties.
            get;
            set;
        }

        /// <summary>``AWS::CodeBuild::SourceCredential.Username``.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "username", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string Username
        {
            get;
            set;
        }
    }
}
