/*
 * Holds the settings passed to an Artifacts constructor; the base class keeps them and reads
 * Identifier from them.
 */
using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Artifacts properties.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.ArtifactsProps")]
    public class ArtifactsProps: IArtifactsProps
    {
        /// <summary>- The artifact identifier.</summary>
        [JsiiOptional]
        [JsiiProperty("identifier", "{\"primitive\":\"string\"}", isOptional: true)]
        public string Identifier
        {
            // May stay null; Artifacts.Identifier then returns null, as it also does when no props
            // were given.
            get;
            set;
        }
    }
}
