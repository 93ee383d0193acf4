using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Configuration for a build Image.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.BuildImageConfig")]
    public class BuildImageConfig: IBuildImageConfig
    {
    }
}
