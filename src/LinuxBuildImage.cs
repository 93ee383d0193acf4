using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>A CodeBuild image running Linux.</summary>
    [JsiiClass(typeof(LinuxBuildImage), "@aws-cdk/aws-codebuild.LinuxBuildImage")]
    public class LinuxBuildImage: DeputyBase, IBuildImage
    {
        LinuxBuildImage(string imageId): base(new DeputyBase.DeputyProps(new object[]{}))
        {
            ImageId = imageId;
        }

        /// <summary>The aws/codebuild/standard:1.0 build image.</summary>
        [JsiiProperty(name: "STANDARD_1_0", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.IBuildImage\"}")]
        public static IBuildImage STANDARD_1_0 { get; } = new LinuxBuildImage("aws/codebuild/standard:1.0");

        /// <summary>The type of build environment.</summary>
        [JsiiProperty(name: "type", typeJson: "{\"primitive\":\"string\"}")]
        public virtual string Type => "LINUX_CONTAINER";

        /// <summary>The Docker image identifier that the build environment uses.</summary>
        [JsiiProperty(name: "imageId", typeJson: "{\"primitive\":\"string\"}")]
        public virtual string ImageId { get; }

        /// <summary>The default {@link ComputeType} to use with this image.</summary>
        [JsiiProperty(name: "defaultComputeType", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.ComputeType\"}")]
        public virtual ComputeType DefaultComputeType => ComputeType.SMALL;

        /// <summary>Function that allows the build image access to the construct tree.</summary>
        [JsiiMethod("bind", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.BuildImageConfig\"}}", "[{\"name\":\"scope\",\"type\":{\"fqn\":\"@aws-cdk/core.Construct\"}},{\"name\":\"project\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.IProject\"}},{\"name\":\"options\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.BuildImageBindOptions\"}}]")]
        public virtual IBuildImageConfig Bind(Amazon.CDK.Construct scope, IProject project, IBuildImageBindOptions options)
        {
            return new BuildImageConfig();
        }
    }
}
