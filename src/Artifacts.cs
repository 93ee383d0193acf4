using System;
using System.ComponentModel;
using System.Linq;
using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>The artifacts key defines the build output artifacts for the project, and also defines how AWS CodeBuild uploads them to their destination.</summary>
    [JsiiClass(typeof(Artifacts), "@aws-cdk/aws-codebuild.Artifacts", "[{\"name\":\"props\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.ArtifactsProps\"}}]")]
    public abstract class Artifacts: DeputyBase, IArtifacts
    {
        readonly IArtifactsProps props;

        /// <summary>- The type of artifact to upload.</summary>
        [JsiiProperty("type", "{\"primitive\":\"string\"}", isOverride: false)]
        public abstract string Type
        {
            // Concrete subclasses supply the type string; the proxy reads it from the JavaScript
            // object instead of holding a .NET value.
            get;
        }

        /// <summary>
        /// The props are kept, so that Identifier and Bind of any subclass read them.
        /// </summary>
        protected Artifacts(IArtifactsProps props): base(new DeputyBase.DeputyProps(new object[]{props}))
        {
            this.props = props;
        }

        /// <summary>Used by jsii to construct an instance of this class from a Javascript-owned object reference</summary>
        /// <param name="reference">The Javascript-owned object reference</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Artifacts(ByRefValue reference): base(reference)
        {
        }

        /// <summary>Used by jsii to construct an instance of this class from DeputyProps</summary>
        /// <param name="props">The deputy props</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Artifacts(DeputyBase.DeputyProps props): base(props)
        {
        }

        /// <summary>Returns S3 artifacts.</summary>
        /// <param name="props">optional parameters for the construct.</param>
        [JsiiMethod("s3", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.IArtifacts\"}}", "[{\"name\":\"props\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.S3ArtifactsProps\"}}]")]
        public static Amazon.CDK.AWS.CodeBuild.IArtifacts S3(Amazon.CDK.AWS.CodeBuild.IS3ArtifactsProps props)
        {
            // The build output goes to the props' bucket, which the project's role may then read
            // and write.
            return new S3Artifacts(props);
        }

        /// <summary>Called by the project when the construct is being created.</summary>
        /// <param name="scope">The construct instance.</param>
        /// <param name="project">The project construct.</param>
        [JsiiMethod("bind", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.ArtifactsConfig\"}}", "[{\"name\":\"_scope\",\"type\":{\"fqn\":\"@aws-cdk/core.Construct\"}},{\"name\":\"_project\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.IProject\"}}]")]
        public virtual Amazon.CDK.AWS.CodeBuild.IArtifactsConfig Bind(Construct scope, Amazon.CDK.AWS.CodeBuild.IProject project)
        {
            // The base config holds the type and the identifier; subclasses add what their kind
            // of artifacts needs.
            return new ArtifactsConfig { ArtifactsProperty = new CfnProject.ArtifactsProperty { Type = Type, ArtifactIdentifier = Identifier } };
        }

        /// <summary>- The artifact identifier.</summary>
        [JsiiOptional]
        [JsiiProperty("identifier", "{\"primitive\":\"string\"}", isOptional: true)]
        public virtual string Identifier
        {
            // Optional, so the getter may return null when no identifier was given.
            get => props?.Identifier;
        }

        /// <summary>A proxy class which represents a concrete javascript instance of this type.</summary>
        [JsiiTypeProxy(typeof(Amazon.CDK.AWS.CodeBuild.Artifacts), "@aws-cdk/aws-codebuild.Artifacts")]
        internal sealed class _Proxy: Amazon.CDK.AWS.CodeBuild.Artifacts
        {
            /// <summary>
            /// Private because only the runtime creates proxies, wrapping a reference to an object
            /// that already exists in JavaScript.
            /// </summary>
            private _Proxy(ByRefValue reference): base(reference)
            {
            }

            /// <summary>- The type of artifact to upload.</summary>
            [JsiiProperty("type", "{\"primitive\":\"string\"}", isOverride: false)]
            public override string Type
            {
                // Each read goes to the JavaScript object; nothing is cached on the .NET side.
                get => GetInstanceProperty<string>();
            }
        }
    }
}
