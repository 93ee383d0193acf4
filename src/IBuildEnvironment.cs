using System.Collections.Generic;
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Build environment to use for the build.</summary>
    [JsiiInterface(nativeType: typeof(IBuildEnvironment), fullyQualifiedName: "@aws-cdk/aws-codebuild.BuildEnvironment")]
    public interface IBuildEnvironment
    {
        /// <summary>The image used for the builds.</summary>
        /// <value>LinuxBuildImage.STANDARD_1_0.</value>
        [JsiiProperty(name: "buildImage", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.IBuildImage\"}", isOptional: true)]
        [JsiiOptional]
        IBuildImage BuildImage
        {
            get
            {
                return null;
            }
        }

        /// <summary>The certificate to use with this build project.</summary>
        [JsiiProperty(name: "certificate", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.BuildEnvironmentCertificate\"}", isOptional: true)]
        [JsiiOptional]
        IBuildEnvironmentCertificate Certificate
        {
            get
            {
                return null;
            }
        }

        /// <summary>The type of compute to use for this build.</summary>
        /// <value>the image's default compute type.</value>
        [JsiiProperty(name: "computeType", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.ComputeType\"}", isOptional: true)]
        [JsiiOptional]
        ComputeType? ComputeType
        {
            get
            {
                return null;
            }
        }

        /// <summary>The environment variables that your builds can use.</summary>
        [JsiiProperty(name: "environmentVariables", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.BuildEnvironmentVariable\"},\"kind\":\"map\"}}", isOptional: true)]
        [JsiiOptional]
        IDictionary<string, IBuildEnvironmentVariable> EnvironmentVariables
        {
            get
            {
                return null;
            }
        }

        /// <summary>Indicates whether the project has elevated privileges or not.</summary>
        /// <value>false.</value>
        [JsiiProperty(name: "privileged", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        [JsiiOptional]
        bool? Privileged
        {
            get
            {
                return null;
            }
        }
    }
}
