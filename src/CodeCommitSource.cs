/*
 * Turns a CodeCommit repository into a CodeBuild source. Bind first grants the project's role pull
 * access on the repository. It then returns the CloudFormation source property, carrying the HTTP
 * clone URL, clone depth and submodule setting, with the branch or ref as the source version.
 */
namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>A CodeCommit repository as the source; the project's role may pull from it.</summary>
    internal sealed class CodeCommitSource: Source
    {
        /// <summary>
        /// Kept because Bind reads the repository and clone settings from it.
        /// </summary>
        readonly ICodeCommitSourceProps props;

        public CodeCommitSource(ICodeCommitSourceProps props): base(props)
        {
            this.props = props;
        }

        /// <summary>
        /// Constant true; no setting changes it.
        /// </summary>
        public override bool BadgeSupported => true;

        public override string Type => "CODECOMMIT";

        public override ISourceConfig Bind(Amazon.CDK.Construct scope, IProject project)
        {
            props.Repository.GrantPull(project.Role);
            // GitSubmodulesConfig stays null only when FetchSubmodules is null; false still yields
            // an object holding false.
            return new SourceConfig
            {
                SourceProperty = new CfnProject.SourceProperty
                {
                    Type = Type,
                    SourceIdentifier = Identifier,
                    Location = props.Repository.RepositoryCloneUrlHttp,
                    GitCloneDepth = props.CloneDepth,
                    GitSubmodulesConfig = props.FetchSubmodules == null ? null : new { props.FetchSubmodules },
                },
                SourceVersion = props.BranchOrRef,
            };
        }
    }
}
