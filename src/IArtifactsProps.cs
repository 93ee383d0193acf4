using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Properties common to all Artifacts classes.</summary>
    [JsiiInterface(nativeType: typeof(IArtifactsProps), fullyQualifiedName: "@aws-cdk/aws-codebuild.ArtifactsProps")]
    public interface IArtifactsProps
    {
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
    }
}
