using Amazon.CDK.AWS.Logs;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>CloudWatch Logs options for CodeBuild.</summary>
    [Amazon.JSII.Runtime.Deputy.JsiiInterface(typeof(ICloudWatchLoggingOptions), "@aws-cdk/aws-codebuild.CloudWatchLoggingOptions")]
    public interface ICloudWatchLoggingOptions
    {
        /// <summary>The state of CloudWatch logs for build logs.</summary>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("enabled", "{\"primitive\":\"boolean\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public System.Nullable<bool> Enabled
        {
            // Enabled is a nullable bool so that "unset" (null) stays distinct from an explicit
            // false; the default body returns null.
            get => default;
        }

        /// <summary>The CloudWatch Logs group for build logs.</summary>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("logGroup", "{\"fqn\":\"@aws-cdk/aws-logs.ILogGroup\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public ILogGroup LogGroup
        {
            // Null means no log group was chosen here; the optional flag lets implementations
            // leave it out.
            get => null;
        }

        /// <summary>The prefix of stream name of CloudWatch Logs for build logs.</summary>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("prefix", "{\"primitive\":\"string\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public string Prefix
        {
            // Null means no stream name prefix was given.
            get => null;
        }

        /// <summary>CloudWatch Logs options for CodeBuild.</summary>
        [Amazon.JSII.Runtime.Deputy.JsiiTypeProxy(typeof(ICloudWatchLoggingOptions), "@aws-cdk/aws-codebuild.CloudWatchLoggingOptions")]
        internal sealed class _Proxy : Amazon.JSII.Runtime.Deputy.DeputyBase, Amazon.CDK.AWS.CodeBuild.ICloudWatchLoggingOptions
        {
            /// <summary>
            /// Built only by the jsii runtime from a remote reference; user code never constructs
            /// it.
            /// </summary>
            private _Proxy(Amazon.JSII.Runtime.Deputy.ByRefValue reference): base(reference)
            {
            }

            /// <summary>The state of CloudWatch logs for build logs.</summary>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("enabled", "{\"primitive\":\"boolean\"}", true, false)]
            public System.Nullable<bool> Enabled
            {
                // Reads as Nullable<bool> so an absent remote value comes back as null rather than
                // false.
                get => GetInstanceProperty<System.Nullable<bool>>();
            }

            /// <summary>The CloudWatch Logs group for build logs.</summary>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("logGroup", "{\"fqn\":\"@aws-cdk/aws-logs.ILogGroup\"}", true, false)]
            public Amazon.CDK.AWS.Logs.ILogGroup LogGroup
            {
                get => GetInstanceProperty<Amazon.CDK.AWS.Logs.ILogGroup>();
            }

            /// <summary>The prefix of stream name of CloudWatch Logs for build logs.</summary>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("prefix", "{\"primitive\":\"string\"}", true, false)]
            public string Prefix
            {
                get => GetInstanceProperty<string>();
            }
        }
    }
}
