/*
 * Turns S3 artifact settings into a project's CloudFormation artifacts property when bound, and
 * grants the project's role read and write on the bucket.
 */
using Amazon.CDK;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Build output written to an S3 bucket.</summary>
    internal sealed class S3Artifacts: Artifacts
    {
        readonly IS3ArtifactsProps props;

        public S3Artifacts(IS3ArtifactsProps props): base(props)
        {
            this.props = props;
        }

        public override string Type => "S3";

        public override IArtifactsConfig Bind(Construct scope, IProject project)
        {
            props.Bucket.GrantReadWrite(project.Role);
            // Unset flags are left out: a null or false IncludeBuildId gives no namespace,
            // Packaging is ZIP only when PackageZip is true, and EncryptionDisabled appears only
            // when Encryption is explicitly false.
            return new ArtifactsConfig
            {
                ArtifactsProperty = new CfnProject.ArtifactsProperty
                {
                    Type = Type,
                    ArtifactIdentifier = Identifier,
                    Location = props.Bucket.BucketName,
                    Path = props.Path,
                    Name = props.Name,
                    NamespaceType = props.IncludeBuildId == true ? "BUILD_ID" : null,
                    Packaging = props.PackageZip == true ? "ZIP" : "NONE",
                    EncryptionDisabled = props.Encryption == false ? true : null,
                },
            };
        }
    }
}
