/*
 * Declares the input for a CodeBuild source credential as a jsii-bridged interface. AuthType,
 * ServerType and Token are required strings with no default body. Username is the only optional
 * member and defaults to null through a default interface getter. The nested _Proxy wraps an
 * object held by the runtime and answers each of the four getters by reading the matching property
 * from it. Apart from the reference DeputyBase keeps, the proxy holds no state of its own.
 */
namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Properties for defining a `CfnSourceCredential`.</summary>
    /// <remarks>
    /// [AWS::CodeBuild::SourceCredential](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-sourcecredential.html)
    /// </remarks>
    [Amazon.JSII.Runtime.Deputy.JsiiInterface(typeof(ICfnSourceCredentialProps), "@aws-cdk/aws-codebuild.CfnSourceCredentialProps")]
    public interface ICfnSourceCredentialProps
    {
        /// <summary>``AWS::CodeBuild::SourceCredential.AuthType``.</summary>
        /// <remarks>
        /// [AWS::CodeBuild::SourceCredential.AuthType](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-sourcecredential.html#cfn-codebuild-sourcecredential-authtype)
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("authType", "{\"primitive\":\"string\"}", false, false)]
        string AuthType { get; }

        /// <summary>``AWS::CodeBuild::SourceCredential.ServerType``.</summary>
        /// <remarks>
        /// [AWS::CodeBuild::SourceCredential.ServerType](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-sourcecredential.html#cfn-codebuild-sourcecredential-servertype)
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("serverType", "{\"primitive\":\"string\"}", false, false)]
        string ServerType { get; }

        /// <summary>``AWS::CodeBuild::SourceCredential.Token``.</summary>
        /// <remarks>
        /// [AWS::CodeBuild::SourceCredential.Token](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-sourcecredential.html#cfn-codebuild-sourcecredential-token)
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("token", "{\"primitive\":\"string\"}", false, false)]
        string Token { get; }

        /// <summary>``AWS::CodeBuild::SourceCredential.Username``.</summary>
        /// <remarks>
        /// [AWS::CodeBuild::SourceCredential.Username](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-sourcecredential.html#cfn-codebuild-sourcecredential-username)
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("username", "{\"primitive\":\"string\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public string Username
        {
            // Null means no username was supplied. Because this getter has a body, a class
            // implementing the interface compiles without overriding it, while the three required
            // members have to be implemented.
            get => null;
        }

        /// <summary>Properties for defining a `CfnSourceCredential`.</summary>
        /// <remarks>
        /// [AWS::CodeBuild::SourceCredential](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-sourcecredential.html)
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiTypeProxy(typeof(ICfnSourceCredentialProps), "@aws-cdk/aws-codebuild.CfnSourceCredentialProps")]
        internal sealed class _Proxy : Amazon.JSII.Runtime.Deputy.DeputyBase, Amazon.CDK.AWS.CodeBuild.ICfnSourceCredentialProps
        {
            /// <summary>
            /// This private constructor is only reachable by reflection, through the type mapping
            /// in the JsiiTypeProxy attribute. It passes the runtime handle to DeputyBase, and
            /// every getter in this class depends on that handle.
            /// </summary>
            private _Proxy(Amazon.JSII.Runtime.Deputy.ByRefValue reference): base(reference)
            {
            }

            /// <summary>``AWS::CodeBuild::SourceCredential.AuthType``.</summary>
            /// <remarks>
            /// [AWS::CodeBuild::SourceCredential.AuthType](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-sourcecredential.html#cfn-codebuild-sourcecredential-authtype)
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("authType", "{\"primitive\":\"string\"}", false, false)]
            public string AuthType
            {
                // The third JsiiProperty argument is false here, matching the absence of
                // JsiiOptional, while Username sets it to true. When a member's optionality
                // changes, both attributes and the interface default body have to change together.
                get => GetInstanceProperty<string>();
            }

            /// <summary>``AWS::CodeBuild::SourceCredential.ServerType``.</summary>
            /// <remarks>
            /// [AWS::CodeBuild::SourceCredential.ServerType](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-sourcecredential.html#cfn-codebuild-sourcecredential-servertype)
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("serverType", "{\"primitive\":\"string\"}", false, false)]
            public string ServerType
            {
                // ServerType is read through the same runtime lookup. The string is returned
                // exactly as the runtime supplies it, with no parsing or checking in .NET.
                get => GetInstanceProperty<string>();
            }

            /// <summary>``AWS::CodeBuild::SourceCredential.Token``.</summary>
            /// <remarks>
            /// [AWS::CodeBuild::SourceCredential.Token](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-sourcecredential.html#cfn-codebuild-sourcecredential-token)
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("token", "{\"primitive\":\"string\"}", false, false)]
            public string Token
            {
                // Token is returned as a plain string from the wrapped object. The proxy applies
                // no transformation, so the value matches what was set on the runtime side.
                get => GetInstanceProperty<string>();
            }

            /// <summary>``AWS::CodeBuild::SourceCredential.Username``.</summary>
            /// <remarks>
            /// [AWS::CodeBuild::SourceCredential.Username](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-sourcecredential.html#cfn-codebuild-sourcecredential-username)
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("username", "{\"primitive\":\"string\"}", true, false)]
            public string Username
            {
                // The attributes are listed in the opposite order from the interface declaration.
                // This has no effect, since C# attribute order on a member carries no meaning.
                get => GetInstanceProperty<string>();
            }
        }
    }
}
