/*
 * Declares a CodeCommit-backed build source: a required repository plus an optional branch or ref,
 * clone depth and submodule flag, all layered on the inherited source properties. The optional
 * members default to null through getter bodies on the interface. The nested _Proxy reads each
 * value from an object held by the runtime. That includes Identifier, which comes from
 * ISourceProps, because the proxy claims the whole interface chain.
 */
using Amazon.CDK.AWS.CodeCommit;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>CodeCommit Source definition.</summary>
    [Amazon.JSII.Runtime.Deputy.JsiiInterface(typeof(ICodeCommitSourceProps), "@aws-cdk/aws-codebuild.CodeCommitSourceProps")]
    public interface ICodeCommitSourceProps : ISourceProps
    {
        /// <summary>The CodeCommit repository.</summary>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("repository", "{\"fqn\":\"@aws-cdk/aws-codecommit.IRepository\"}", false, false)]
        IRepository Repository
        {
            // Repository has no body, so every implementer must provide it. It is the only
            // required member declared in this interface.
            get;
        }

        /// <summary>The branch or reference to clone.</summary>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("branchOrRef", "{\"primitive\":\"string\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public string BranchOrRef
        {
            // Null leaves the branch unchosen. The type is a plain string, so a branch name and
            // any other reference are passed in the same way.
            get => null;
        }

        /// <summary>The depth of history to download.</summary>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("cloneDepth", "{\"primitive\":\"number\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public System.Nullable<double> CloneDepth
        {
            // The type is a nullable double because jsii numbers map to double. Null means unset
            // and is a separate value from 0, and this type does not reject fractional values such
            // as 1.5.
            get => default;
        }

        /// <summary>Whether to retrieve the submodules in the repository.</summary>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("fetchSubmodules", "{\"primitive\":\"boolean\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public System.Nullable<bool> FetchSubmodules
        {
            // The nullable bool keeps three states: null (unset), true and false.
            get => default;
        }

        /// <summary>CodeCommit Source definition.</summary>
        [Amazon.JSII.Runtime.Deputy.JsiiTypeProxy(typeof(ICodeCommitSourceProps), "@aws-cdk/aws-codebuild.CodeCommitSourceProps")]
        internal sealed class _Proxy : Amazon.JSII.Runtime.Deputy.DeputyBase, Amazon.CDK.AWS.CodeBuild.ICodeCommitSourceProps
        {
            /// <summary>
            /// This private constructor is used only when the runtime wraps one of its objects as
            /// this interface.
            /// </summary>
            private _Proxy(Amazon.JSII.Runtime.Deputy.ByRefValue reference): base(reference)
            {
            }

            /// <summary>The CodeCommit repository.</summary>
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("repository", "{\"fqn\":\"@aws-cdk/aws-codecommit.IRepository\"}", false, false)]
            public Amazon.CDK.AWS.CodeCommit.IRepository Repository
            {
                // The repository comes back as an IRepository reference resolved by the runtime,
                // not as a copy built in .NET.
                get => GetInstanceProperty<Amazon.CDK.AWS.CodeCommit.IRepository>();
            }

            /// <summary>The branch or reference to clone.</summary>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("branchOrRef", "{\"primitive\":\"string\"}", true, false)]
            public string BranchOrRef
            {
                get => GetInstanceProperty<string>();
            }

            /// <summary>The depth of history to download.</summary>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("cloneDepth", "{\"primitive\":\"number\"}", true, false)]
            public System.Nullable<double> CloneDepth
            {
                // When the runtime has no value for this property, the nullable return type allows
                // the getter to return null.
                get => GetInstanceProperty<System.Nullable<double>>();
            }

            /// <summary>Whether to retrieve the submodules in the repository.</summary>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("fetchSubmodules", "{\"primitive\":\"boolean\"}", true, false)]
            public System.Nullable<bool> FetchSubmodules
            {
                get => GetInstanceProperty<System.Nullable<bool>>();
            }

            /// <summary>The source identifier.</summary>
            /// <remarks>This property is required on all source types except for  <code>NO_SOURCE</code> and <code>S3</code>.</remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("identifier", "{\"primitive\":\"string\"}", true, false)]
            public string Identifier
            {
                // Identifier belongs to ISourceProps, not this interface. The proxy has to
                // implement it because it implements ICodeCommitSourceProps, which inherits that
                // member.
                get => GetInstanceProperty<string>();
            }
        }
    }
}
