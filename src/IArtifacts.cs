using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>The abstract interface of a CodeBuild build output.</summary>
    [JsiiInterface(nativeType: typeof(IArtifacts), fullyQualifiedName: "@aws-cdk/aws-codebuild.IArtifacts")]
    public interface IArtifacts
    {
        /// <summary>The CodeBuild type of this artifact.</summary>
        [JsiiProperty(name: "type", typeJson: "{\"primitive\":\"string\"}")]
        string Type
        {
            get;
        }

        /// <summary>The artifact identifier.</summary>
        /// <remarks>This property is required on secondary artifacts.</remarks>
        [JsiiProperty(name: "identifier", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        [JsiiOptional]
        string Identifier
        {
            get
            {
                return null;
            }
        }

        /// <summary>Callback when an Artifacts class is used in a CodeBuild Project.</summary>
        [JsiiMethod(name: "bind", returnsJson: "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.ArtifactsConfig\"}}", parametersJson: "[{\"name\":\"scope\",\"type\":{\"fqn\":\"@aws-cdk/core.Construct\"}},{\"name\":\"project\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.IProject\"}}]")]
        IArtifactsConfig Bind(Amazon.CDK.Construct scope, IProject project);
    }
}
