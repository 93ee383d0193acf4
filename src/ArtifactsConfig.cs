/*
 * Holds the result of Artifacts.Bind: one CloudFormation artifacts property carrying the artifact
 * type and its optional identifier.
 */
using System.Linq;
using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>The return type from `IArtifacts.bind()`.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.ArtifactsConfig")]
    public class ArtifactsConfig: IArtifactsConfig
    {
        /// <summary>
        /// Bind sets ArtifactIdentifier from Identifier, so it is null when the props gave none.
        /// </summary>
        [JsiiProperty("artifactsProperty", "{\"fqn\":\"@aws-cdk/aws-codebuild.CfnProject.ArtifactsProperty\"}")]
        public Amazon.CDK.AWS.CodeBuild.CfnProject.IArtifactsProperty ArtifactsProperty
        {
            get;
            set;
        }
    }
}
