// Stand-in for the CodeCommit constructs (Amazon.CDK.AWS.CodeCommit): an existing repository, by
// name, and the grant to pull from it.
using Amazon.CDK.AWS.IAM;

namespace Amazon.CDK.AWS.CodeCommit
{
    public interface IRepository
    {
        string RepositoryName { get; }

        string RepositoryArn { get; }

        string RepositoryCloneUrlHttp { get; }

        void GrantPull(IRole role);
    }

    public class Repository : IRepository
    {
        readonly string region;

        Repository(string repositoryName, Stack stack)
        {
            RepositoryName = repositoryName;
            RepositoryArn = $"arn:aws:codecommit:{stack.Region}:{stack.Account}:{repositoryName}";
            region = stack.Region;
        }

        public string RepositoryName { get; }

        public string RepositoryArn { get; }

        public string RepositoryCloneUrlHttp => $"https://git-codecommit.{region}.amazonaws.com/v1/repos/{RepositoryName}";

        /// <summary>
        /// This stub ignores the id and adds nothing to scope, unlike the library method, which
        /// creates an imported repository construct there.
        /// </summary>
        public static IRepository FromRepositoryName(Constructs.Construct scope, string id, string repositoryName)
        {
            return new Repository(repositoryName, Stack.Of(scope));
        }

        public void GrantPull(IRole role)
        {
            role.AddToPrincipalPolicy(new PolicyStatement(new PolicyStatementProps { Actions = new[] { "codecommit:GitPull" }, Resources = new[] { RepositoryArn } }));
        }
    }
}
