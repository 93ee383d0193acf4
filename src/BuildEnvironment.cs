using System.Collections.Generic;
using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Build environment to use for the build.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.BuildEnvironment")]
    public class BuildEnvironment: IBuildEnvironment
    {
        /// <summary>The image used for the builds.</summary>
        [JsiiOptional]
        [JsiiProperty("buildImage", "{\"fqn\":\"@aws-cdk/aws-codebuild.IBuildImage\"}", isOptional: true)]
        public Amazon.CDK.AWS.CodeBuild.IBuildImage BuildImage
        {
            // Every member is optional, so an empty instance is valid and defaults are chosen on
            // the JavaScript side.
            get;
            set;
        }

        /// <summary>The certificate to use with this build project.</summary>
        [JsiiOptional]
        [JsiiProperty("certificate", "{\"fqn\":\"@aws-cdk/aws-codebuild.BuildEnvironmentCertificate\"}", isOptional: true)]
        public Amazon.CDK.AWS.CodeBuild.IBuildEnvironmentCertificate Certificate
        {
            get;
            set;
        }

        /// <summary>The type of compute to use for this build.</summary>
        /// <remarks>
        /// See the {@link ComputeType} enum for the possible values.
        /// </remarks>
        [JsiiOptional]
        [JsiiProperty("computeType", "{\"fqn\":\"@aws-cdk/aws-codebuild.ComputeType\"}", isOptional: true)]
        public Amazon.CDK.AWS.CodeBuild.ComputeType? ComputeType
        {
            // Nullable enum, so null stays distinct from the first enum value.
            get;
            set;
        }

        /// <summary>The environment variables that your builds can use.</summary>
        [JsiiOptional]
        [JsiiProperty("environmentVariables", "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.BuildEnvironmentVariable\"},\"kind\":\"map\"}}", isOptional: true)]
        public IDictionary<string, Amazon.CDK.AWS.CodeBuild.IBuildEnvironmentVariable> EnvironmentVariables
        {
            // A map keyed by variable name; each entry carries its value and an optional type.
            get;
            set;
        }

        /// <summary>Indicates whether the project has elevated privileges or not.</summary>
        [JsiiOptional]
        [JsiiProperty("privileged", "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? Privileged
        {
            // Null means not set rather than false.
            get;
            set;
        }
    }
}
