using System.Runtime.InteropServices;
using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Optional arguments for {@link IBuildImage.bind} method.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.BuildImageBindOptions")]
    public class BuildImageBindOptions: IBuildImageBindOptions
    {
    }
}
