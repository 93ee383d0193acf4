/*
 * Holds the settings a CodeCommit source is built from, as a by-value jsii struct with settable
 * auto-properties. Only Repository lacks the JsiiOptional mark, and each property stays null until
 * set.
 */
using Amazon.CDK.AWS.CodeCommit;
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>CodeCommit Source definition.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.CodeCommitSourceProps")]
    public class CodeCommitSourceProps: ICodeCommitSourceProps
    {
        /// <summary>The CodeCommit repository.</summary>
        [JsiiProperty(name: "repository", typeJson: "{\"fqn\":\"@aws-cdk/aws-codecommit.IRepository\"}")]
        public IRepository Repository
        {
            // CodeCommitSource.Bind calls GrantPull on it and reads its HTTP clone URL, so it
            // needs a value before binding.
            get;
            set;
        }

        /// <summary>The branch or reference to clone.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "branchOrRef", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string BranchOrRef
        {
            // Becomes SourceVersion as is; null leaves the version unset.
            get;
            set;
        }

        /// <summary>The depth of history to download.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "cloneDepth", typeJson: "{\"primitive\":\"number\"}", isOptional: true)]
        public double? CloneDepth
        {
            // Nullable double for jsii's number type, copied to GitCloneDepth as is, so 1.5 is not
            // rounded here.
            get;
            set;
        }

        /// <summary>Whether to retrieve the submodules in the repository.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "fetchSubmodules", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? FetchSubmodules
        {
            // Three states: null omits the submodules config, while true or false each produce
            // one.
            get;
            set;
        }

        /// <summary>The source identifier.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "identifier", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string Identifier
        {
            get;
            set;
        }
    }
}
