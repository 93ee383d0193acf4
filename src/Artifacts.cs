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
        /// <summary>- The type of artifact to upload.</summary>
        [JsiiProperty("type", "{\"primitive\":\"string\"}", isOverride: false)]
        public abstract string Type
        {
            // Concrete subclasses supply the type string; the proxy reads it from the JavaScript
            // object instead of holding a .NET value.
            get;
        }

        /// <summary>
        /// The props are passed as the single constructor argument, so the JavaScript side creates
        /// the real object and this instance only forwards calls to it.
        /// </summary>
        protected Artifacts(IArtifactsProps props): base(new DeputyBase.DeputyProps(new object[]{props}))
        {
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
            // The parameter type array selects the JavaScript overload by signature, so it must
            // stay in step with the C# parameter list.
            return InvokeStaticMethod<Amazon.CDK.AWS.CodeBuild.IArtifacts>(typeof(Amazon.CDK.AWS.CodeBuild.Artifacts), new System.Type[]{typeof(Amazon.CDK.AWS.CodeBuild.IS3ArtifactsProps)}, new object?[]{props});
        }

        /// <summary>Called by the project when the construct is being created.</summary>
        /// <param name="scope">The construct instance.</param>
        /// <param name="project">The project construct.</param>
        [JsiiMethod("bind", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.ArtifactsConfig\"}}", "[{\"name\":\"_scope\",\"type\":{\"fqn\":\"@aws-cdk/core.Construct\"}},{\"name\":\"_project\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.IProject\"}}]")]
        public virtual Amazon.CDK.AWS.CodeBuild.IArtifactsConfig Bind(Construct scope, Amazon.CDK.AWS.CodeBuild.IProject project)
        {
            // Scope and project are forwarded in this order, matching the declared parameters
            // "_scope" then "_project".
            return InvokeInstanceMethod<Amazon.CDK.AWS.CodeBuild.IArtifactsConfig>(new System.Type[]{typeof(Construct), typeof(Amazon.CDK.AWS.CodeBuild.IProject)}, new object?[]{scope, project});
        }

        /// <summary>- The artifact identifier.</summary>
        [JsiiOptional]
        [JsiiProperty("identifier", "{\"primitive\":\"string\"}", isOptional: true)]
        public virtual string Identifier
        {
            // Optional, so the getter may return null when no identifier was given.
            get => GetInstanceProperty<string>();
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
