using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Source provider definition for a CodeBuild Project.</summary>
    [JsiiClass(typeof(Source), "@aws-cdk/aws-codebuild.Source", "[{\"name\":\"props\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.SourceProps\"}}]")]
    public abstract class Source: DeputyBase, ISource
    {
        readonly ISourceProps props;

        /// <summary>The props are kept, so that Identifier reads them.</summary>
        protected Source(ISourceProps props): base(new DeputyBase.DeputyProps(new object[]{props}))
        {
            this.props = props;
        }

        /// <summary>An S3 object, or a folder of them, as the source.</summary>
        [JsiiMethod("s3", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.ISource\"}}", "[{\"name\":\"props\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.S3SourceProps\"}}]")]
        public static ISource S3(IS3SourceProps props)
        {
            return new S3Source(props);
        }

        /// <summary>A CodeCommit repository as the source.</summary>
        [JsiiMethod("codeCommit", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.ISource\"}}", "[{\"name\":\"props\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.CodeCommitSourceProps\"}}]")]
        public static ISource CodeCommit(ICodeCommitSourceProps props)
        {
            return new CodeCommitSource(props);
        }

        /// <summary>A BitBucket repository as the source.</summary>
        [JsiiMethod("bitBucket", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.ISource\"}}", "[{\"name\":\"props\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.BitBucketSourceProps\"}}]")]
        public static ISource BitBucket(IBitBucketSourceProps props)
        {
            return new BitBucketSource(props);
        }

        /// <summary>Whether badge reporting is supported for this source.</summary>
        [JsiiProperty("badgeSupported", "{\"primitive\":\"boolean\"}")]
        public virtual bool BadgeSupported => false;

        /// <summary>The kind of source.</summary>
        [JsiiProperty("type", "{\"primitive\":\"string\"}")]
        public abstract string Type
        {
            get;
        }

        /// <summary>The source identifier.</summary>
        [JsiiOptional]
        [JsiiProperty("identifier", "{\"primitive\":\"string\"}", isOptional: true)]
        public virtual string Identifier => props?.Identifier;

        /// <summary>Binds the source to a `Project`.</summary>
        [JsiiMethod("bind", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.SourceConfig\"}}", "[{\"name\":\"_scope\",\"type\":{\"fqn\":\"@aws-cdk/core.Construct\"}},{\"name\":\"_project\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.IProject\"}}]")]
        public abstract ISourceConfig Bind(Amazon.CDK.Construct scope, IProject project);
    }
}
