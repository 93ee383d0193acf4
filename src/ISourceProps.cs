using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Properties common to all Source classes.</summary>
    [JsiiInterface(nativeType: typeof(ISourceProps), fullyQualifiedName: "@aws-cdk/aws-codebuild.SourceProps")]
    public interface ISourceProps
    {
        /// <summary>The source identifier.</summary>
        /// <remarks>This property is required on secondary sources.</remarks>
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
