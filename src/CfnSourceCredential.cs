using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>A CloudFormation `AWS::CodeBuild::SourceCredential`.</summary>
    [JsiiClass(typeof(CfnSourceCredential), "@aws-cdk/aws-codebuild.CfnSourceCredential", "[{\"name\":\"scope\",\"type\":{\"fqn\":\"@aws-cdk/core.Construct\"}},{\"name\":\"id\",\"type\":{\"primitive\":\"string\"}},{\"name\":\"props\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.CfnSourceCredentialProps\"}}]")]
    public class CfnSourceCredential : Amazon.CDK.CfnResource
    {
        /// <summary>Renders the props as the resource's properties.</summary>
        public CfnSourceCredential(Constructs.Construct scope, string id, ICfnSourceCredentialProps props): base(scope, id, "AWS::CodeBuild::SourceCredential", new { props.AuthType, props.ServerType, props.Token, props.Username })
        {
        }
    }
}
