using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>The type returned from {@link ISource#bind}.</summary>
    [JsiiInterface(nativeType: typeof(ISourceConfig), fullyQualifiedName: "@aws-cdk/aws-codebuild.SourceConfig")]
    public interface ISourceConfig
    {
        /// <summary>The low-level CloudFormation source property.</summary>
        [JsiiProperty(name: "sourceProperty", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.CfnProject.SourceProperty\"}")]
        CfnProject.ISourceProperty SourceProperty
        {
            get;
        }

        /// <summary>The triggers that start builds of the project.</summary>
        [JsiiProperty(name: "buildTriggers", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.CfnProject.ProjectTriggersProperty\"}", isOptional: true)]
        [JsiiOptional]
        CfnProject.IProjectTriggersProperty BuildTriggers
        {
            get
            {
                return null;
            }
        }

        /// <summary>The version of the source that is built.</summary>
        /// <value>the latest version.</value>
        [JsiiProperty(name: "sourceVersion", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        [JsiiOptional]
        string SourceVersion
        {
            get
            {
                return null;
            }
        }
    }
}
