using System.Collections.Generic;
using Amazon.CDK;
using Amazon.CDK.AWS.EC2;
using Amazon.CDK.AWS.IAM;
using Amazon.CDK.AWS.KMS;
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Properties for setting up a CodeBuild Project.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.ProjectProps")]
    public class ProjectProps: IProjectProps
    {
        /// <summary>Defines where build artifacts will be stored.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "artifacts", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.IArtifacts\"}", isOptional: true)]
        public IArtifacts Artifacts
        {
            get;
            set;
        }

        /// <summary>Defines secondary build artifacts that you can reference in your buildspec file.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "secondaryArtifacts", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.IArtifacts\"},\"kind\":\"array\"}}", isOptional: true)]
        public IArtifacts[] SecondaryArtifacts
        {
            get;
            set;
        }

        /// <summary>Defines secondary sources to use in this project.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "secondarySources", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.ISource\"},\"kind\":\"array\"}}", isOptional: true)]
        public ISource[] SecondarySources
        {
            get;
            set;
        }

        /// <summary>Defines the build input source code of this project.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "source", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.ISource\"}", isOptional: true)]
        public ISource Source
        {
            get;
            set;
        }

        /// <summary>The physical, human-readable name of the CodeBuild Project.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "projectName", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string ProjectName
        {
            get;
            set;
        }

        /// <summary>a description of this CodeBuild Project.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "description", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string Description
        {
            get;
            set;
        }

        /// <summary>Indicates whether AWS CodeBuild generates a publicly accessible URL for  your project's build badge.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "badge", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? Badge
        {
            get;
            set;
        }

        /// <summary>Filename or contents of buildspec in JSON format.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "buildSpec", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.BuildSpec\"}", isOptional: true)]
        public BuildSpec BuildSpec
        {
            get;
            set;
        }

        /// <summary>Caching configuration used for the project's builds.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "cache", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.Cache\"}", isOptional: true)]
        public Cache Cache
        {
            get;
            set;
        }

        /// <summary>Whether to check for the presence of any secrets in the environment variables of the default type, BuildEnvironmentVariableType.PLAINTEXT.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "checkSecretsInPlainTextEnvVariables", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? CheckSecretsInPlainTextEnvVariables
        {
            get;
            set;
        }

        /// <summary>The number of concurrent builds that are allowed for this project.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "concurrentBuildLimit", typeJson: "{\"primitive\":\"number\"}", isOptional: true)]
        public double? ConcurrentBuildLimit
        {
            get;
            set;
        }

        /// <summary>Encryption key to use to read and write artifacts.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "encryptionKey", typeJson: "{\"fqn\":\"@aws-cdk/aws-kms.IKey\"}", isOptional: true)]
        public IKey EncryptionKey
        {
            get;
            set;
        }

        /// <summary>Build environment to use for the build.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "environment", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.BuildEnvironment\"}", isOptional: true)]
        public IBuildEnvironment Environment
        {
            get;
            set;
        }

        /// <summary>Whether to grant this project's role permissions to create and use test report groups.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "grantReportGroupPermissions", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? GrantReportGroupPermissions
        {
            get;
            set;
        }

        /// <summary>Information about logs for the build project.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "logging", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.LoggingOptions\"}", isOptional: true)]
        public ILoggingOptions Logging
        {
            get;
            set;
        }

        /// <summary>The time after which AWS CodeBuild stops the build if it is still in the queue.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "queuedTimeout", typeJson: "{\"fqn\":\"@aws-cdk/core.Duration\"}", isOptional: true)]
        public Duration QueuedTimeout
        {
            get;
            set;
        }

        /// <summary>Service Role to assume while running the build.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "role", typeJson: "{\"fqn\":\"@aws-cdk/aws-iam.IRole\"}", isOptional: true)]
        public IRole Role
        {
            get;
            set;
        }

        /// <summary>VPC network to place codebuild network interfaces.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "vpc", typeJson: "{\"fqn\":\"@aws-cdk/aws-ec2.IVpc\"}", isOptional: true)]
        public IVpc Vpc
        {
            get;
            set;
        }

        /// <summary>Where to place the network interfaces within the VPC.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "subnetSelection", typeJson: "{\"fqn\":\"@aws-cdk/aws-ec2.SubnetSelection\"}", isOptional: true)]
        public ISubnetSelection SubnetSelection
        {
            get;
            set;
        }

        /// <summary>The number of minutes after which AWS CodeBuild stops the build if it's not complete.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "timeout", typeJson: "{\"fqn\":\"@aws-cdk/core.Duration\"}", isOptional: true)]
        public Duration Timeout
        {
            get;
            set;
        }

        /// <summary>Whether to allow the CodeBuild to send all network traffic.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "allowAllOutbound", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? AllowAllOutbound
        {
            get;
            set;
        }

        /// <summary>The physical, human-readable file system locations.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "fileSystemLocations", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.IFileSystemLocation\"},\"kind\":\"array\"}}", isOptional: true)]
        public IFileSystemLocation[] FileSystemLocations
        {
            get;
            set;
        }

        /// <summary>Additional environment variables that are added to the build environment.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "environmentVariables", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.BuildEnvironmentVariable\"},\"kind\":\"map\"}}", isOptional: true)]
        public IDictionary<string, IBuildEnvironmentVariable> EnvironmentVariables
        {
            get;
            set;
        }

        /// <summary>Security groups to attach to the codebuild instances.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "securityGroups", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-ec2.ISecurityGroup\"},\"kind\":\"array\"}}", isOptional: true)]
        public ISecurityGroup[] SecurityGroups
        {
            get;
            set;
        }
    }
}
