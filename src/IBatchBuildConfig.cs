using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Batch build config file for CodeBuild projects.</summary>
    [JsiiInterface(nativeType: typeof(IBatchBuildConfig), fullyQualifiedName: "@aws-cdk/aws-codebuild.BatchBuildConfig")]
    public interface IBatchBuildConfig
    {
        /// <summary>The batch build service role.</summary>
        [JsiiProperty(name: "role", typeJson: "{\"fqn\":\"@aws-cdk/aws-iam.IRole\"}")]
        Amazon.CDK.AWS.IAM.IRole Role
        {
            get;
        }
    }
}
