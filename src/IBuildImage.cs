using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Represents a Docker image used for the CodeBuild Project builds.</summary>
    [JsiiInterface(nativeType: typeof(IBuildImage), fullyQualifiedName: "@aws-cdk/aws-codebuild.IBuildImage")]
    public interface IBuildImage
    {
        /// <summary>The type of build environment.</summary>
        [JsiiProperty(name: "type", typeJson: "{\"primitive\":\"string\"}")]
        string Type
        {
            get;
        }

        /// <summary>The Docker image identifier that the build environment uses.</summary>
        [JsiiProperty(name: "imageId", typeJson: "{\"primitive\":\"string\"}")]
        string ImageId
        {
            get;
        }

        /// <summary>The default {@link ComputeType} to use with this image, if one was not specified in {@link BuildEnvironment#computeType} explicitly.</summary>
        [JsiiProperty(name: "defaultComputeType", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.ComputeType\"}")]
        ComputeType DefaultComputeType
        {
            get;
        }

        /// <summary>Function that allows the build image access to the construct tree.</summary>
        [JsiiMethod(name: "bind", returnsJson: "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.BuildImageConfig\"}}", parametersJson: "[{\"name\":\"scope\",\"type\":{\"fqn\":\"@aws-cdk/core.Construct\"}},{\"name\":\"project\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.IProject\"}},{\"name\":\"options\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.BuildImageBindOptions\"}}]")]
        IBuildImageConfig Bind(Amazon.CDK.Construct scope, IProject project, IBuildImageBindOptions options);
    }
}
