/*
 * Describes one entry of BuildEnvironment's EnvironmentVariables map, whose key holds the
 * variable's name.
 */
using System;
using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Environment variable value.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.BuildEnvironmentVariable")]
    public class BuildEnvironmentVariable: IBuildEnvironmentVariable
    {
        /// <summary>The value.</summary>
        [JsiiProperty("value", "{\"primitive\":\"any\"}")]
        public object Value
        {
            // Typed as object because the jsii type is any, so a value of any kind can be stored
            // here.
            get;
            set;
        }

        /// <summary>The type of environment variable.</summary>
        [JsiiOptional]
        [JsiiProperty("type", "{\"fqn\":\"@aws-cdk/aws-codebuild.BuildEnvironmentVariableType\"}", isOptional: true)]
        public Amazon.CDK.AWS.CodeBuild.BuildEnvironmentVariableType? Type
        {
            // Nullable, so null means that no type was given.
            get;
            set;
        }
    }
}
