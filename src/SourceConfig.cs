using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>The type returned from {@link ISource#bind}.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.SourceConfig")]
    public class SourceConfig : ISourceConfig
    {
        /// <summary>The low-level CloudFormation source property.</summary>
        [JsiiProperty(name: "sourceProperty", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.CfnProject.SourceProperty\"}")]
        public CfnProject.ISourceProperty SourceProperty
        {
            get;
            set;
        }

        /// <summary>The triggers that start builds of the project.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "buildTriggers", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.CfnProject.ProjectTriggersProperty\"}", isOptional: true)]
        public CfnProject.IProjectTriggersProperty BuildTriggers
        {
            get;
            set;
        }

        /// <summary>The version of the source that is built.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "sourceVersion", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string SourceVersion
        {
            get;
            set;
        }
    }
}
