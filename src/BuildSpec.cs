using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>BuildSpec for CodeBuild projects.</summary>
    [JsiiClass(typeof(BuildSpec), "@aws-cdk/aws-codebuild.BuildSpec")]
    public abstract class BuildSpec: DeputyBase
    {
        /// <summary>
        /// A subclass holds the spec, or its file name, itself.
        /// </summary>
        protected BuildSpec(): base(new DeputyBase.DeputyProps(new object[]{}))
        {
        }

        /// <summary>Used by jsii to construct an instance of this class from a Javascript-owned object reference</summary>
        /// <param name="reference">The Javascript-owned object reference</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected BuildSpec(ByRefValue reference): base(reference)
        {
        }

        /// <summary>Used by jsii to construct an instance of this class from DeputyProps</summary>
        /// <param name="props">The deputy props</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected BuildSpec(DeputyBase.DeputyProps props): base(props)
        {
        }

        /// <summary>
        /// Returns the buildspec rendered as a string; each subclass decides the format.
        /// </summary>
        [JsiiMethod("toBuildSpec", "{\"type\":{\"primitive\":\"string\"}}")]
        public abstract string ToBuildSpec();

        /// <summary>Returns a buildspec that will be rendered as JSON.</summary>
        /// <param name="value">the object containing the buildspec that will be rendered as JSON.</param>
        [JsiiMethod("fromObject", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.BuildSpec\"}}", "[{\"name\":\"value\",\"type\":{\"collection\":{\"elementtype\":{\"primitive\":\"any\"},\"kind\":\"map\"}}}]")]
        public static Amazon.CDK.AWS.CodeBuild.BuildSpec FromObject(IDictionary<string, object> value)
        {
            // Shares its parameter signature with FromObjectToYaml; the two differ only in the
            // format the map is rendered in.
            return new ObjectBuildSpec(value, yaml: false);
        }

        /// <summary>Returns a buildspec that will be rendered as YAML.</summary>
        /// <param name="value">the object containing the buildspec that will be rendered as YAML.</param>
        [JsiiMethod("fromObjectToYaml", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.BuildSpec\"}}", "[{\"docs\":{\"summary\":\"the object containing the buildspec that will be rendered as YAML.\"},\"name\":\"value\",\"type\":{\"collection\":{\"elementtype\":{\"primitive\":\"any\"},\"kind\":\"map\"}}}]")]
        public static Amazon.CDK.AWS.CodeBuild.BuildSpec FromObjectToYaml(IDictionary<string, object> value)
        {
            // Same input as FromObject; per the summary, the output is rendered as YAML.
            return new ObjectBuildSpec(value, yaml: true);
        }

        /// <summary>Create a buildspec from a file in the source.</summary>
        /// <param name="filename">file path.</param>
        [JsiiMethod("fromSourceFilename", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.BuildSpec\"}}", "[{\"name\":\"filename\",\"type\":{\"primitive\":\"string\"}}]")]
        public static Amazon.CDK.AWS.CodeBuild.BuildSpec FromSourceFilename(string filename)
        {
            // Only the file name is passed; the file is read from the build source, not from this
            // process.
            return new FilenameBuildSpec(filename);
        }

        /// <summary>
        /// Tells whether the spec content is held in the object or only referenced by name, as with
        /// a file in the source.
        /// </summary>
        [JsiiProperty("isImmediate", "{\"primitive\":\"boolean\"}")]
        public abstract bool IsImmediate
        {
            get;
        }

        /// <summary>A proxy class which represents a concrete javascript instance of this type.</summary>
        [JsiiTypeProxy(typeof(Amazon.CDK.AWS.CodeBuild.BuildSpec), "@aws-cdk/aws-codebuild.BuildSpec")]
        internal sealed class _Proxy: Amazon.CDK.AWS.CodeBuild.BuildSpec
        {
            /// <summary>
            /// Created only by the runtime to wrap a reference returned from JavaScript, such as
            /// the results of the static factories.
            /// </summary>
            private _Proxy(ByRefValue reference): base(reference)
            {
            }
            /// <summary>
            /// Both overrides forward to the JavaScript object, since the proxy holds no state of
            /// its own.
            /// </summary>
            [JsiiProperty("isImmediate", "{\"primitive\":\"boolean\"}")]
            public override bool IsImmediate
            {
                get => GetInstanceProperty<bool>();
            }

            [JsiiMethod("toBuildSpec", "{\"type\":{\"primitive\":\"string\"}}")]
            public override string ToBuildSpec()
            {
                // Empty type and argument arrays select the zero-argument JavaScript method.
                return InvokeInstanceMethod<string>(new System.Type[]{}, new object?[]{});
            }
        }
    }
}
