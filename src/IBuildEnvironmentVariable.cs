/*
 * Describes one build environment variable as a value of any type plus an optional variable type
 * whose default getter returns null.
 */
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Environment variable value.</summary>
    [JsiiInterface(nativeType: typeof(IBuildEnvironmentVariable), fullyQualifiedName: "@aws-cdk/aws-codebuild.BuildEnvironmentVariable")]
    public interface IBuildEnvironmentVariable
    {
        /// <summary>The value.</summary>
        [JsiiProperty(name: "value", typeJson: "{\"primitive\":\"any\"}")]
        object Value
        {
            // Typed object to match jsii's "any", so no value type is checked here.
            get;
        }

        /// <summary>The type of environment variable.</summary>
        /// <value>PlainText.</value>
        [JsiiProperty(name: "type", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.BuildEnvironmentVariableType\"}", isOptional: true)]
        [JsiiOptional]
        BuildEnvironmentVariableType? Type
        {
            // Nullable, so leaving it unset is distinct from every enum member; the documented
            // default is PlainText.
            get
            {
                // Implementers that don't override this report no type.
                return null;
            }
        }
    }
}
