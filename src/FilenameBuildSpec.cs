namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>A build spec that is a file in the build's source, by name.</summary>
    internal sealed class FilenameBuildSpec: BuildSpec
    {
        readonly string filename;

        public FilenameBuildSpec(string filename)
        {
            this.filename = filename;
        }

        public override bool IsImmediate => false;

        public override string ToBuildSpec()
        {
            return filename;
        }
    }
}
