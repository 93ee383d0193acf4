using System;
using System.ComponentModel;
using System.Linq;
using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>A class used to configure caching support for a CodeBuild Project.</summary>
    [JsiiClass(typeof(Cache), "@aws-cdk/aws-codebuild.Cache")]
    public abstract class Cache: DeputyBase
    {
        /// <summary>
        /// Abstract with an empty argument list; instances normally come from the static factories
        /// Bucket, Local and None.
        /// </summary>
        protected Cache(): base(new DeputyBase.DeputyProps(new object[]{}))
        {
        }

        /// <summary>Used by jsii to construct an instance of this class from a Javascript-owned object reference</summary>
        /// <param name="reference">The Javascript-owned object reference</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Cache(ByRefValue reference): base(reference)
        {
        }

        /// <summary>Used by jsii to construct an instance of this class from DeputyProps</summary>
        /// <param name="props">The deputy props</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Cache(DeputyBase.DeputyProps props): base(props)
        {
        }

        /// <summary>Create an S3 caching strategy.</summary>
        /// <param name="bucket">the S3 bucket to use for caching.</param>
        /// <param name="options">additional options to pass to the S3 caching.</param>
        [JsiiMethod("bucket", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.Cache\"}}", "[{\"docs\":{\"summary\":\"the S3 bucket to use for caching.\"},\"name\":\"bucket\",\"type\":{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}},{\"docs\":{\"summary\":\"additional options to pass to the S3 caching.\"},\"name\":\"options\",\"optional\":true,\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.BucketCacheOptions\"}}]")]
        public static Amazon.CDK.AWS.CodeBuild.Cache Bucket(Amazon.CDK.AWS.S3.IBucket bucket, Amazon.CDK.AWS.CodeBuild.IBucketCacheOptions? options = null)
        {
            // Options may be null; the cache objects then have no prefix.
            return new BucketCache(bucket, options?.Prefix);
        }

        /// <summary>Create a local caching strategy.</summary>
        /// <param name="modes">the mode(s) to enable for local caching.</param>
        [JsiiMethod("local", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.Cache\"}}", "[{\"docs\":{\"summary\":\"the mode(s) to enable for local caching.\"},\"name\":\"modes\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.LocalCacheMode\"},\"variadic\":true}]")]
        public static Amazon.CDK.AWS.CodeBuild.Cache Local(params Amazon.CDK.AWS.CodeBuild.LocalCacheMode[] modes)
        {
            // Calling with no modes gives a local cache with an empty list of modes.
            return new LocalCache(modes);
        }

        /// <summary>
        /// Returns a strategy that turns caching off, which differs from passing no cache at all.
        /// </summary>
        [JsiiMethod("none", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.Cache\"}}")]
        public static Amazon.CDK.AWS.CodeBuild.Cache None()
        {
            // The project's Cache property says NO_CACHE, where no cache at all leaves it out.
            return new NoCache();
        }

        /// <summary>The project's Cache property; null leaves it out.</summary>
        internal virtual object Property => null;

        /// <summary>Gives the project's role what the cache needs.</summary>
        internal virtual void Bind(IProject project)
        {
        }

        /// <summary>A proxy class which represents a concrete javascript instance of this type.</summary>
        [JsiiTypeProxy(typeof(Amazon.CDK.AWS.CodeBuild.Cache), "@aws-cdk/aws-codebuild.Cache")]
        internal sealed class _Proxy: Amazon.CDK.AWS.CodeBuild.Cache
        {
            /// <summary>
            /// The proxy adds no members because Cache declares no abstract ones; it only wraps the
            /// JavaScript reference.
            /// </summary>
            private _Proxy(ByRefValue reference): base(reference)
            {
            }
        }
    }
}
