using System.Collections.Generic;

using Amazon.CDK.AWS.EC2;
using Amazon.CDK.AWS.IAM;
using Amazon.CDK.AWS.KMS;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Construction properties for {@link Project}.</summary>
    /// <remarks>
    /// stability
    /// Stable
    /// </remarks>
    [Amazon.JSII.Runtime.Deputy.JsiiInterface(typeof(ICommonProjectProps), "@aws-cdk/aws-codebuild.CommonProjectProps")]
    public interface ICommonProjectProps
    {
        /// <summary>The physical, human-readable name of the CodeBuild Project.</summary>
        /// <remarks>default
        /// Name is automatically generated.
        /// 
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("projectName", "{\"primitive\":\"string\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public string ProjectName
        {
            // Null means no name was given; the doc comment states the name is then generated.
            get => null;
        }

        /// <summary>a description of this CodeBuild Project.</summary>
        /// <remarks>default
        /// No description.
        /// 
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("description", "{\"primitive\":\"string\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public string Description
        {
            get => null;
        }

        /// <summary>Indicates whether AWS CodeBuild generates a publicly accessible URL for  your project's build badge.</summary>
        /// <remarks>For more information, see Build Badges Sample in the AWS CodeBuild User Guide.
        /// default
        /// false
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("badge", "{\"primitive\":\"boolean\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public System.Nullable<bool> Badge
        {
            // Nullable so that leaving it unset (null) differs from an explicit false; the
            // documented default of false comes from code outside this interface.
            get => default;
        }

        /// <summary>Filename or contents of buildspec in JSON format.</summary>
        /// <remarks>
        /// link
        /// https://docs.aws.amazon.com/codebuild/latest/APIReference/API_ProjectSource.html#CodeBuild-Type-ProjectSource-buildspec
        /// Either a filename (must be "buildspec.yml" if location is bucket) or contents in JSON format
        /// default
        /// Empty buildspec.
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("buildSpec", "{\"fqn\":\"@aws-cdk/aws-codebuild.BuildSpec\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public BuildSpec BuildSpec
        {
            get => null;
        }

        /// <summary>Caching configuration used for the project's builds.</summary>
        /// <remarks>default
        /// Not cached
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("cache", "{\"fqn\":\"@aws-cdk/aws-codebuild.Cache\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public Cache Cache
        {
            get => null;
        }

        /// <summary>Whether to check for the presence of any secrets in the environment variables of the default type, BuildEnvironmentVariableType.PLAINTEXT.</summary>
        /// <remarks>Since using a secret for the value of that kind of variable would result in it being displayed in plain text in the AWS Console,
        /// the construct will throw an exception if it detects a secret was passed there.
        /// Pass this property as false if you want to skip this validation,
        /// and keep using a secret in a plain text environment variable.
        /// default
        /// true
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("checkSecretsInPlainTextEnvVariables", "{\"primitive\":\"boolean\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public System.Nullable<bool> CheckSecretsInPlainTextEnvVariables
        {
            // Returns null when unset; the documented default of true, with its secret check, is
            // applied by code outside this interface, so null must not be read as false.
            get => default;
        }

        /// <summary>The number of concurrent builds that are allowed for this project.</summary>
        /// <remarks>default
        /// no explicit limit is set on CodeBuild's side
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("concurrentBuildLimit", "{\"primitive\":\"number\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public System.Nullable<double> ConcurrentBuildLimit
        {
            // A jsii number arrives as a double; null means no limit is given, as opposed to a
            // limit of zero.
            get => default;
        }

        /// <summary>Encryption key to use to read and write artifacts.</summary>
        /// <remarks>
        /// default
        /// The AWS-managed CMK for Amazon S3 is used
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("encryptionKey", "{\"fqn\":\"@aws-cdk/aws-kms.IKey\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public IKey EncryptionKey
        {
            get => null;
        }

        /// <summary>Build environment to use for the build.</summary>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("environment", "{\"fqn\":\"@aws-cdk/aws-codebuild.BuildEnvironment\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public IBuildEnvironment Environment
        {
            // The jsii type name is BuildEnvironment while the C# type is IBuildEnvironment; that
            // mapping comes from the attribute, so rename the two only together.
            get => null;
        }

        /// <summary>Whether to grant this project's role permissions to create and use test report groups.</summary>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("grantReportGroupPermissions", "{\"primitive\":\"boolean\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public System.Nullable<bool> GrantReportGroupPermissions
        {
            get => default;
        }

        /// <summary>Information about logs for the build project.</summary>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("logging", "{\"fqn\":\"@aws-cdk/aws-codebuild.LoggingOptions\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public ILoggingOptions Logging
        {
            get => null;
        }

        /// <summary>The time after which AWS CodeBuild stops the build if it is still in the queue.</summary>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("queuedTimeout", "{\"fqn\":\"@aws-cdk/core.Duration\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public Duration QueuedTimeout
        {
            // Null means no queue timeout was given; the Duration object carries the unit, so no
            // raw number is passed.
            get => null;
        }

        /// <summary>Service Role to assume while running the build.</summary>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("role", "{\"fqn\":\"@aws-cdk/aws-iam.IRole\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public IRole Role
        {
            get => null;
        }

        /// <summary>VPC network to place codebuild network interfaces.</summary>
        /// <remarks>default
        /// No VPC is specified.
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("vpc", "{\"fqn\":\"@aws-cdk/aws-ec2.IVpc\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public IVpc Vpc
        {
            get => null;
        }

        /// <summary>Where to place the network interfaces within the VPC.</summary>
        /// <remarks>This property is ignored if vpc is not specified.
        /// default
        /// the Vpc default strategy if not specified.
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("subnetSelection", "{\"fqn\":\"@aws-cdk/aws-ec2.SubnetSelection\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public ISubnetSelection SubnetSelection
        {
            // The doc comment says this is ignored unless Vpc is also set, so a non-null value
            // with a null Vpc has no effect.
            get => null;
        }

        /// <summary>The number of minutes after which AWS CodeBuild stops the build if it's not complete.</summary>
        /// <remarks>For valid values, see the timeoutInMinutes field in the AWS CodeBuild User Guide.
        /// default
        /// 60 minutes
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("timeout", "{\"fqn\":\"@aws-cdk/core.Duration\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public Duration Timeout
        {
            // Null leaves the 60-minute default named in the doc comment; the Duration is turned
            // into minutes by code outside this interface.
            get => null;
        }

        /// <summary>Whether to allow the CodeBuild to send all network traffic.</summary>
        /// <remarks>If set to false, you must individually add traffic rules to allow the
        /// CodeBuild project to connect to network targets.
        /// Only used when an existing SecurityGroup is not specified.
        /// default
        /// true
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("allowAllOutbound", "{\"primitive\":\"boolean\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public System.Nullable<bool> AllowAllOutbound
        {
            // The doc comment says this applies only when no existing security group is given, so
            // it matters only when SecurityGroups is null.
            get => default;
        }

        /// <summary>The physical, human-readable file system locations.</summary>
        /// <remarks>For efs the identifier property is the access point arn.
        /// For efs the location property is of the form `$&lt;file-system-identifier&gt;.&lt;mount-point&gt;`
        /// For mount targets the location is of the form `host.full.qualified.domain/&lt;remote-directory-path&gt;`
        /// default
        /// no file systems.
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("fileSystemLocations", "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.IFileSystemLocation\"},\"kind\":\"array\"}}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public IFileSystemLocation[] FileSystemLocations
        {
            // Null, not an empty array, is the "no file systems" default.
            get => null;
        }

        /// <summary>Additional environment variables that are added to the build environment.</summary>
        /// <remarks>The variable can be set at the project level or the build level.
        /// default
        /// No additional environment variables are specified.
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("environmentVariables", "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.BuildEnvironmentVariable\"},\"kind\":\"map\"}}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public System.Collections.Generic.IDictionary<string, IBuildEnvironmentVariable> EnvironmentVariables
        {
            // The map is keyed by variable name; null means no additional variables, and callers
            // must check for null before enumerating.
            get => null;
        }

        /// <summary>Security groups to attach to the codebuild instances.</summary>
        /// <remarks>default
        /// Default security group will be applied
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("securityGroups", "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-ec2.ISecurityGroup\"},\"kind\":\"array\"}}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public ISecurityGroup[] SecurityGroups
        {
            get => null;
        }

        /// <summary>
        /// Proxy the jsii runtime uses when a CommonProjectProps value arrives from the other side
        /// of the boundary.
        /// </summary>
        [Amazon.JSII.Runtime.Deputy.JsiiTypeProxy(typeof(ICommonProjectProps), "@aws-cdk/aws-codebuild.CommonProjectProps")]
        internal sealed class _Proxy : Amazon.JSII.Runtime.Deputy.DeputyBase, Amazon.CDK.AWS.CodeBuild.ICommonProjectProps
        {
            /// <summary>
            /// Only the runtime builds this proxy, from a reference to a remote object.
            /// </summary>
            private _Proxy(Amazon.JSII.Runtime.Deputy.ByRefValue reference): base(reference)
            {
            }

            /// <summary>The physical, human-readable name of the CodeBuild Project.</summary>
            /// <remarks>default
            /// Name is automatically generated.
            /// 
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("projectName", "{\"primitive\":\"string\"}", true, false)]
            public string ProjectName
            {
                // Each getter reads the named jsii property from the remote object; optional ones
                // return null when unset there.
                get => GetInstanceProperty<string>();
            }

            /// <summary>a description of this CodeBuild Project.</summary>
            /// <remarks>default
            /// No description.
            /// 
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("description", "{\"primitive\":\"string\"}", true, false)]
            public string Description
            {
                get => GetInstanceProperty<string>();
            }

            /// <summary>Indicates whether AWS CodeBuild generates a publicly accessible URL for  your project's build badge.</summary>
            /// <remarks>For more information, see Build Badges Sample in the AWS CodeBuild User Guide.
            /// default
            /// false
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("badge", "{\"primitive\":\"boolean\"}", true, false)]
            public System.Nullable<bool> Badge
            {
                get => GetInstanceProperty<System.Nullable<bool>>();
            }

            /// <summary>Filename or contents of buildspec in JSON format.</summary>
            /// <remarks>
            /// link
            /// https://docs.aws.amazon.com/codebuild/latest/APIReference/API_ProjectSource.html#CodeBuild-Type-ProjectSource-buildspec
            /// Either a filename (must be "buildspec.yml" if location is bucket) or contents in JSON format
            /// default
            /// Empty buildspec.
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("buildSpec", "{\"fqn\":\"@aws-cdk/aws-codebuild.BuildSpec\"}", true, false)]
            public BuildSpec BuildSpec
            {
                get => GetInstanceProperty<BuildSpec>();
            }

            /// <summary>Caching configuration used for the project's builds.</summary>
            /// <remarks>default
            /// Not cached
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("cache", "{\"fqn\":\"@aws-cdk/aws-codebuild.Cache\"}", true, false)]
            public Cache Cache
            {
                get => GetInstanceProperty<Cache>();
            }

            /// <summary>Whether to check for the presence of any secrets in the environment variables of the default type, BuildEnvironmentVariableType.PLAINTEXT.</summary>
            /// <remarks>Since using a secret for the value of that kind of variable would result in it being displayed in plain text in the AWS Console,
            /// the construct will throw an exception if it detects a secret was passed there.
            /// Pass this property as false if you want to skip this validation,
            /// and keep using a secret in a plain text environment variable.
            /// default
            /// true
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("checkSecretsInPlainTextEnvVariables", "{\"primitive\":\"boolean\"}", true, false)]
            public System.Nullable<bool> CheckSecretsInPlainTextEnvVariables
            {
                // Comes back as null when unset, so callers apply the documented default of true
                // themselves rather than treating null as false.
                get => GetInstanceProperty<System.Nullable<bool>>();
            }

            /// <summary>The number of concurrent builds that are allowed for this project.</summary>
            /// <remarks>default
            /// no explicit limit is set on CodeBuild's side
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("concurrentBuildLimit", "{\"primitive\":\"number\"}", true, false)]
            public System.Nullable<double> ConcurrentBuildLimit
            {
                // Remote numbers arrive as double, so a limit of 5 reads back as 5.0.
                get => GetInstanceProperty<System.Nullable<double>>();
            }

            /// <summary>Encryption key to use to read and write artifacts.</summary>
            /// <remarks>
            /// default
            /// The AWS-managed CMK for Amazon S3 is used
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("encryptionKey", "{\"fqn\":\"@aws-cdk/aws-kms.IKey\"}", true, false)]
            public IKey EncryptionKey
            {
                get => GetInstanceProperty<IKey>();
            }

            /// <summary>Build environment to use for the build.</summary>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("environment", "{\"fqn\":\"@aws-cdk/aws-codebuild.BuildEnvironment\"}", true, false)]
            public IBuildEnvironment Environment
            {
                get => GetInstanceProperty<IBuildEnvironment>();
            }

            /// <summary>Whether to grant this project's role permissions to create and use test report groups.</summary>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("grantReportGroupPermissions", "{\"primitive\":\"boolean\"}", true, false)]
            public System.Nullable<bool> GrantReportGroupPermissions
            {
                get => GetInstanceProperty<System.Nullable<bool>>();
            }

            /// <summary>Information about logs for the build project.</summary>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("logging", "{\"fqn\":\"@aws-cdk/aws-codebuild.LoggingOptions\"}", true, false)]
            public ILoggingOptions Logging
            {
                get => GetInstanceProperty<ILoggingOptions>();
            }

            /// <summary>The time after which AWS CodeBuild stops the build if it is still in the queue.</summary>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("queuedTimeout", "{\"fqn\":\"@aws-cdk/core.Duration\"}", true, false)]
            public Duration QueuedTimeout
            {
                get => GetInstanceProperty<Duration>();
            }

            /// <summary>Service Role to assume while running the build.</summary>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("role", "{\"fqn\":\"@aws-cdk/aws-iam.IRole\"}", true, false)]
            public IRole Role
            {
                get => GetInstanceProperty<IRole>();
            }

            /// <summary>VPC network to place codebuild network interfaces.</summary>
            /// <remarks>default
            /// No VPC is specified.
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("vpc", "{\"fqn\":\"@aws-cdk/aws-ec2.IVpc\"}", true, false)]
            public IVpc Vpc
            {
                get => GetInstanceProperty<IVpc>();
            }

            /// <summary>Where to place the network interfaces within the VPC.</summary>
            /// <remarks>This property is ignored if vpc is not specified.
            /// default
            /// the Vpc default strategy if not specified.
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("subnetSelection", "{\"fqn\":\"@aws-cdk/aws-ec2.SubnetSelection\"}", true, false)]
            public ISubnetSelection SubnetSelection
            {
                get => GetInstanceProperty<ISubnetSelection>();
            }

            /// <summary>The number of minutes after which AWS CodeBuild stops the build if it's not complete.</summary>
            /// <remarks>For valid values, see the timeoutInMinutes field in the AWS CodeBuild User Guide.
            /// default
            /// 60 minutes
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("timeout", "{\"fqn\":\"@aws-cdk/core.Duration\"}", true, false)]
            public Duration Timeout
            {
                get => GetInstanceProperty<Duration>();
            }

            /// <summary>Whether to allow the CodeBuild to send all network traffic.</summary>
            /// <remarks>If set to false, you must individually add traffic rules to allow the
            /// CodeBuild project to connect to network targets.
            /// Only used when an existing SecurityGroup is not specified.
            /// default
            /// true
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("allowAllOutbound", "{\"primitive\":\"boolean\"}", true, false)]
            public System.Nullable<bool> AllowAllOutbound
            {
                // Comes back as null when unset; the documented default of true has to be applied
                // by the caller.
                get => GetInstanceProperty<System.Nullable<bool>>();
            }

            /// <summary>The physical, human-readable file system locations.</summary>
            /// <remarks>For efs the identifier property is the access point arn.
            /// For efs the location property is of the form `$&lt;file-system-identifier&gt;.&lt;mount-point&gt;`
            /// For mount targets the location is of the form `host.full.qualified.domain/&lt;remote-directory-path&gt;`
            /// default
            /// no file systems.
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("fileSystemLocations", "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.IFileSystemLocation\"},\"kind\":\"array\"}}", true, false)]
            public IFileSystemLocation[] FileSystemLocations
            {
                get => GetInstanceProperty<IFileSystemLocation[]>();
            }

            /// <summary>Additional environment variables that are added to the build environment.</summary>
            /// <remarks>The variable can be set at the project level or the build level.
            /// default
            /// No additional environment variables are specified.
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("environmentVariables", "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.BuildEnvironmentVariable\"},\"kind\":\"map\"}}", true, false)]
            public System.Collections.Generic.IDictionary<string, IBuildEnvironmentVariable> EnvironmentVariables
            {
                // The dictionary is read across the boundary on each access, so edits to the
                // returned map are not known to reach the remote object.
                get => GetInstanceProperty<System.Collections.Generic.IDictionary<string, IBuildEnvironmentVariable>>();
            }

            /// <summary>Security groups to attach to the codebuild instances.</summary>
            /// <remarks>default
            /// Default security group will be applied
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("securityGroups", "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-ec2.ISecurityGroup\"},\"kind\":\"array\"}}", true, false)]
            public Amazon.CDK.AWS.EC2.ISecurityGroup[] SecurityGroups
            {
                get => GetInstanceProperty<Amazon.CDK.AWS.EC2.ISecurityGroup[]>();
            }
        }
    }
}
