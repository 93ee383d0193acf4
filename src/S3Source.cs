namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>An S3 object, or a folder of them, as the source; the project's role may read the bucket.</summary>
    internal sealed class S3Source: Source
    {
        readonly IS3SourceProps props;

        public S3Source(IS3SourceProps props): base(props)
        {
            this.props = props;
        }

        public override string Type => "S3";

        public override ISourceConfig Bind(Amazon.CDK.Construct scope, IProject project)
        {
            props.Bucket.GrantRead(project.Role);
            return new SourceConfig
            {
                SourceProperty = new CfnProject.SourceProperty { Type = Type, SourceIdentifier = Identifier, Location = props.Bucket.BucketName + "/" + props.Path },
                SourceVersion = props.Version,
            };
        }
    }
}
