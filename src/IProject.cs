using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>A CodeBuild project.</summary>
    [JsiiInterface(nativeType: typeof(IProject), fullyQualifiedName: "@aws-cdk/aws-codebuild.IProject")]
    public interface IProject
    {
        /// <summary>The name of the project.</summary>
        [JsiiProperty(name: "projectName", typeJson: "{\"primitive\":\"string\"}")]
        string ProjectName
        {
            get;
        }

        /// <summary>The ARN of this project.</summary>
        [JsiiProperty(name: "projectArn", typeJson: "{\"primitive\":\"string\"}")]
        string ProjectArn
        {
            get;
        }

        /// <summary>The IAM service Role of this Project.</summary>
        [JsiiProperty(name: "role", typeJson: "{\"fqn\":\"@aws-cdk/aws-iam.IRole\"}", isOptional: true)]
        [JsiiOptional]
        Amazon.CDK.AWS.IAM.IRole Role
        {
            get
            {
                return null;
            }
        }

        /// <summary>Adds a statement to the policy of the project's service role.</summary>
        [JsiiMethod(name: "addToRolePolicy", parametersJson: "[{\"name\":\"policyStatement\",\"type\":{\"fqn\":\"@aws-cdk/aws-iam.PolicyStatement\"}}]")]
        void AddToRolePolicy(Amazon.CDK.AWS.IAM.PolicyStatement policyStatement);

        /// <summary>Enables batch builds for this project and returns their configuration.</summary>
        [JsiiMethod(name: "enableBatchBuilds", returnsJson: "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.BatchBuildConfig\"},\"optional\":true}")]
        IBatchBuildConfig EnableBatchBuilds();

        /// <summary>Lets the project use a CodePipeline's artifact bucket.</summary>
        [JsiiMethod(name: "bindToCodePipeline", parametersJson: "[{\"name\":\"_scope\",\"type\":{\"fqn\":\"@aws-cdk/core.Construct\"}},{\"name\":\"options\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.BindToCodePipelineOptions\"}}]")]
        void BindToCodePipeline(Amazon.CDK.Construct scope, IBindToCodePipelineOptions options);
    }
}
