using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Batch build config file for CodeBuild projects.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.BatchBuildConfig")]
    public class BatchBuildConfig: IBatchBuildConfig
    {
        /// <summary>The batch build service role.</summary>
        [JsiiProperty("role", "{\"fqn\":\"@aws-cdk/aws-iam.IRole\"}")]
        public Amazon.CDK.AWS.IAM.IRole Role
        {
            // Required by the metadata: the batch build config carries no other member.
            get;
            set;
        }
    }
}
