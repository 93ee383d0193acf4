/*
 * Keeps the build cache in an S3 bucket, and Bind grants the project's role read and write access
 * to that bucket.
 */
using Amazon.CDK.AWS.S3;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>A cache kept in an S3 bucket, under an optional prefix.</summary>
    internal sealed class BucketCache: Cache
    {
        readonly IBucket bucket;
        readonly string prefix;

        public BucketCache(IBucket bucket, string prefix)
        {
            this.bucket = bucket;
            this.prefix = prefix;
        }

        /// <summary>
        /// A bucket "b" with prefix "cache" gives the location "b/cache"; a null prefix gives just
        /// "b".
        /// </summary>
        internal override object Property => new { Type = "S3", Location = prefix == null ? bucket.BucketName : bucket.BucketName + "/" + prefix };

        internal override void Bind(IProject project)
        {
            bucket.GrantReadWrite(project.Role);
        }
    }
}
