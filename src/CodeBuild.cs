using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Amazon.JSII.Runtime.Deputy;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeCommit;
using Amazon.CDK.AWS.EC2;
using Amazon.CDK.AWS.IAM;
using Amazon.CDK.AWS.KMS;
using Amazon.CDK.AWS.S3;
using Amazon.JSII.Runtime;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Properties for setting up a CodeBuild Project.</summary>
    [JsiiInterface(nativeType: typeof(IProjectProps), fullyQualifiedName: "@aws-cdk/aws-codebuild.ProjectProps")]
    public interface IProjectProps : ICommonProjectProps
    {
        /// <summary>Defines where build artifacts will be stored.</summary>
        /// <remarks>
        /// <para>Could be: PipelineBuildArtifacts, NoArtifacts and S3BucketBuildArtifacts.</para>
        /// <para>default: NoArtifacts</para>
        /// </remarks>
        [JsiiProperty(name: "artifacts", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.IArtifacts\"}", isOptional: true)]
        [JsiiOptional]
        IArtifacts Artifacts
        {
            get
            {
                // This default body lets implementers that have no artifacts leave the member out,
                // since interfaces can carry default members on this runtime. Null means the
                // property was not set, so the JavaScript side applies its own default of no
                // artifacts.
                return null;
            }
        }

        /// <summary>Defines secondary build artifacts that you can reference in your buildspec file.</summary>
        [JsiiProperty(name: "secondaryArtifacts", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.IArtifacts\"},\"kind\":\"array\"}}", isOptional: true)]
        [JsiiOptional]
        IArtifacts[] SecondaryArtifacts
        {
            get
            {
                return null;
            }
        }

        /// <summary>Defines secondary sources to use in this project.</summary>
        [JsiiProperty(name: "secondarySources", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.ISource\"},\"kind\":\"array\"}}", isOptional: true)]
        [JsiiOptional]
        ISource[] SecondarySources
        {
            get
            {
                return null;
            }
        }

        /// <summary>Defines the build input source code of this project.</summary>
        /// <remarks>Could be BitBucket, CodeCommit, CodePipeline, GitHub, GitHubEnterprise or S3Bucket.</remarks>
        [JsiiProperty(name: "source", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.ISource\"}", isOptional: true)]
        [JsiiOptional]
        ISource Source
        {
            get
            {
                return null;
            }
        }

        // Jsii Proxy class for IProjectProps
        [JsiiTypeProxy(nativeType: typeof(IProjectProps), fullyQualifiedName: "@aws-cdk/aws-codebuild.ProjectProps")]
        internal sealed class _Proxy : DeputyBase, Amazon.CDK.AWS.CodeBuild.IProjectProps
        {
            /// <summary>
            /// The constructor is private because the runtime creates this proxy itself, by
            /// reflection, when a ProjectProps object comes back from the JavaScript side. The
            /// ByRefValue it receives is the handle that every property read below is sent through.
            /// </summary>
            private _Proxy(ByRefValue reference): base(reference)
            {
            }

            /// <summary>Defines where build artifacts will be stored.</summary>
            /// <remarks>
            /// <para>Could be: PipelineBuildArtifacts, NoArtifacts and S3BucketBuildArtifacts.</para>
            /// <para>default: NoArtifacts</para>
            /// </remarks>
            [JsiiOptional]
            [JsiiProperty(name: "artifacts", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.IArtifacts\"}", isOptional: true)]
            public Amazon.CDK.AWS.CodeBuild.IArtifacts Artifacts
            {
                // Every read goes to the JavaScript object at the moment it is made, and nothing
                // is cached here. If the JavaScript value was never set, the getter returns null.
                get => GetInstanceProperty<Amazon.CDK.AWS.CodeBuild.IArtifacts>("Artifacts");
            }

            /// <summary>Defines secondary build artifacts that you can reference in your buildspec file.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "secondaryArtifacts", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.IArtifacts\"},\"kind\":\"array\"}}", isOptional: true)]
            public Amazon.CDK.AWS.CodeBuild.IArtifacts[] SecondaryArtifacts
            {
                // This returns null when no secondary artifacts were given, not an empty array.
                // Callers must check for null before they loop over it.
                get => GetInstanceProperty<Amazon.CDK.AWS.CodeBuild.IArtifacts[]>("SecondaryArtifacts");
            }

            /// <summary>Defines secondary sources to use in this project.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "secondarySources", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.ISource\"},\"kind\":\"array\"}}", isOptional: true)]
            public Amazon.CDK.AWS.CodeBuild.ISource[] SecondarySources
            {
                // As with the secondary artifacts, an unset list comes back as null, not as an
                // empty array.
                get => GetInstanceProperty<Amazon.CDK.AWS.CodeBuild.ISource[]>("SecondarySources");
            }

            /// <summary>Defines the build input source code of this project.</summary>
            /// <remarks>Could be BitBucket, CodeCommit, CodePipeline, GitHub, GitHubEnterprise or S3Bucket.</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "source", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.ISource\"}", isOptional: true)]
            public Amazon.CDK.AWS.CodeBuild.ISource Source
            {
                get => GetInstanceProperty<Amazon.CDK.AWS.CodeBuild.ISource>("Source");
            }

            /// <summary>Whether to allow the CodeBuild to send all network traffic.</summary>
            /// <remarks>
            /// <para>If set to false, you must individually add traffic rules to allow the CodeBuild project to connect to network targets.</para>
            /// <para>Set to true if you intend to add dependencies later, for example by using the `project.connections` object.</para>
            /// <para>default: true</para>
            /// </remarks>
            [JsiiOptional]
            [JsiiProperty(name: "allowAllOutbound", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            public bool? AllowAllOutbound
            {
                // The nullable bool keeps "not set" apart from an explicit false. Null lets the
                // JavaScript default of true apply, while false means only the traffic rules added
                // by hand will allow outbound connections.
                get => GetInstanceProperty<bool?>("AllowAllOutbound");
            }

            /// <summary>Indicates whether AWS CodeBuild generates a publicly accessible URL for your project's build badge.</summary>
            /// <remarks>See https://docs.aws.amazon.com/codebuild/latest/userguide/sample-build-badges.html for details.</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "badge", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            public bool? Badge
            {
                get => GetInstanceProperty<bool?>("Badge");
            }

            /// <summary>Filename or contents of buildspec in JSON format.</summary>
            /// <remarks>
            /// <para>default: no buildspec, which designates a buildspec file in the root of your source.</para>
            /// </remarks>
            [JsiiOptional]
            [JsiiProperty(name: "buildSpec", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.BuildSpec\"}", isOptional: true)]
            public Amazon.CDK.AWS.CodeBuild.BuildSpec BuildSpec
            {
                get => GetInstanceProperty<Amazon.CDK.AWS.CodeBuild.BuildSpec>("BuildSpec");
            }

            /// <summary>Caching strategy to use.</summary>
            /// <value>Cache.none.</value>
            [JsiiOptional]
            [JsiiProperty(name: "cache", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.Cache\"}", isOptional: true)]
            public Amazon.CDK.AWS.CodeBuild.Cache Cache
            {
                get => GetInstanceProperty<Amazon.CDK.AWS.CodeBuild.Cache>("Cache");
            }

            /// <summary>Whether to check for the presence of any secrets in the environment variables of the default type, BuildEnvironmentVariableType.PLAINTEXT.</summary>
            /// <remarks>Since using a secret for an environment variable of that type is probably an error, setting this flag to `true` (the default) will throw an exception if any such variable contains a value that looks like a secret. default: true</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "checkSecretsInPlainTextEnvVariables", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            public bool? CheckSecretsInPlainTextEnvVariables
            {
                get => GetInstanceProperty<bool?>("CheckSecretsInPlainTextEnvVariables");
            }

            /// <summary>The number of concurrent builds that are allowed for this project.</summary>
            /// <remarks>default: - no explicit limit is set</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "concurrentBuildLimit", typeJson: "{\"primitive\":\"number\"}", isOptional: true)]
            public double? ConcurrentBuildLimit
            {
                // The number crosses from JavaScript as a double even though it counts builds. A
                // caller that needs an integer must convert it. Null means no limit is set.
                get => GetInstanceProperty<double?>("ConcurrentBuildLimit");
            }

            /// <summary>A description of the project.</summary>
            /// <remarks>Use the description to identify the purpose of the project. This is displayed in the AWS console for the project. default: - no description</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "description", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string Description
            {
                get => GetInstanceProperty<string>("Description");
            }

            /// <summary>The AWS KMS key to use when building the project artifacts for encryption purposes.</summary>
            /// <remarks>default: - not encrypted</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "encryptionKey", typeJson: "{\"fqn\":\"@aws-cdk/aws-kms.IKey\"}", isOptional: true)]
            public Amazon.CDK.AWS.KMS.IKey EncryptionKey
            {
                get => GetInstanceProperty<Amazon.CDK.AWS.KMS.IKey>("EncryptionKey");
            }

            /// <summary>Build environment to use for the build.</summary>
            /// <value>BuildEnvironment.LinuxBuildImage.STANDARD_1_0.</value>
            [JsiiOptional]
            [JsiiProperty(name: "environment", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.BuildEnvironment\"}", isOptional: true)]
            public Amazon.CDK.AWS.CodeBuild.IBuildEnvironment Environment
            {
                get => GetInstanceProperty<Amazon.CDK.AWS.CodeBuild.IBuildEnvironment>("Environment");
            }

            /// <summary>Defines environment variables for the build.</summary>
            /// <remarks>If a variable with the same name was set in both on the project and the build spec, this value is used.</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "environmentVariables", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.BuildEnvironmentVariable\"},\"kind\":\"map\"}}", isOptional: true)]
            public System.Collections.Generic.IDictionary<string, Amazon.CDK.AWS.CodeBuild.IBuildEnvironmentVariable> EnvironmentVariables
            {
                // The dictionary keys are the names of the environment variables. The summary
                // above says a project value takes precedence over a build spec value that has the
                // same name.
                get => GetInstanceProperty<System.Collections.Generic.IDictionary<string, Amazon.CDK.AWS.CodeBuild.IBuildEnvironmentVariable>>("EnvironmentVariables");
            }

            /// <summary>The file system locations that need to have an Elastic File System (EFS) attached.</summary>
            /// <remarks>default: - no EFS locations will be attached to the project</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "fileSystemLocations", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.IFileSystemLocation\"},\"kind\":\"array\"}}", isOptional: true)]
            public Amazon.CDK.AWS.CodeBuild.IFileSystemLocation[] FileSystemLocations
            {
                get => GetInstanceProperty<Amazon.CDK.AWS.CodeBuild.IFileSystemLocation[]>("FileSystemLocations");
            }

            /// <summary>Whether to grant codebuild permission to read and write report groups.</summary>
            /// <remarks>default: false - No resource based permissions are added</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "grantReportGroupPermissions", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            public bool? GrantReportGroupPermissions
            {
                get => GetInstanceProperty<bool?>("GrantReportGroupPermissions");
            }

            /// <summary>Configure logging for this project.</summary>
            /// <value>No logging configuration is set.</value>
            [JsiiOptional]
            [JsiiProperty(name: "logging", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.LoggingOptions\"}", isOptional: true)]
            public Amazon.CDK.AWS.CodeBuild.ILoggingOptions Logging
            {
                get => GetInstanceProperty<Amazon.CDK.AWS.CodeBuild.ILoggingOptions>("Logging");
            }

            /// <summary>A name for the build project.</summary>
            /// <remarks>default: - AWS CloudFormation generates a unique physical ID.</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "projectName", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string ProjectName
            {
                get => GetInstanceProperty<string>("ProjectName");
            }

            /// <summary>The number of minutes a build is allowed to be queued before it times out.</summary>
            /// <remarks>default: Duration.hours(8)</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "queuedTimeout", typeJson: "{\"fqn\":\"@aws-cdk/core.Duration\"}", isOptional: true)]
            public Amazon.CDK.Duration QueuedTimeout
            {
                // The value is a Duration object rather than a count of minutes. Null lets the
                // JavaScript default of eight hours apply.
                get => GetInstanceProperty<Amazon.CDK.Duration>("QueuedTimeout");
            }

            /// <summary>Service Role to assume while running the build.</summary>
            /// <remarks>If not set, a role will be created.</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "role", typeJson: "{\"fqn\":\"@aws-cdk/aws-iam.IRole\"}", isOptional: true)]
            public Amazon.CDK.AWS.IAM.IRole Role
            {
                get => GetInstanceProperty<Amazon.CDK.AWS.IAM.IRole>("Role");
            }

            /// <summary>What security group to associate with the codebuild project's network interfaces.</summary>
            /// <remarks>
            /// <para>If no security group identifier is specified, a dedicated security</para>
            /// <para>group will be created for you.</para>
            /// <para>default: If you're using allowAllOutbound (recommended) a new security group is created.
            /// If you're not the CodeBuild project will not be attached to any VPC.</para>
            /// </remarks>
            [JsiiOptional]
            [JsiiProperty(name: "securityGroups", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-ec2.ISecurityGroup\"},\"kind\":\"array\"}}", isOptional: true)]
            public Amazon.CDK.AWS.EC2.ISecurityGroup[] SecurityGroups
            {
                get => GetInstanceProperty<Amazon.CDK.AWS.EC2.ISecurityGroup[]>("SecurityGroups");
            }

            /// <summary>Which subnets to use.</summary>
            /// <remarks>
            /// <para>Only used if 'vpc' is supplied.</para>
            /// <para>default: - all private subnets (SubnetType.PRIVATE)</para>
            /// </remarks>
            [JsiiOptional]
            [JsiiProperty(name: "subnetSelection", typeJson: "{\"fqn\":\"@aws-cdk/aws-ec2.SubnetSelection\"}", isOptional: true)]
            public Amazon.CDK.AWS.EC2.ISubnetSelection SubnetSelection
            {
                // This selection only takes effect when Vpc is also set. On its own it is not
                // used.
                get => GetInstanceProperty<Amazon.CDK.AWS.EC2.ISubnetSelection>("SubnetSelection");
            }

            /// <summary>Maximum number of minutes to wait for the build to complete.</summary>
            /// <value>1 hour.</value>
            [JsiiOptional]
            [JsiiProperty(name: "timeout", typeJson: "{\"fqn\":\"@aws-cdk/core.Duration\"}", isOptional: true)]
            public Amazon.CDK.Duration Timeout
            {
                // Null means the property was not set, and the JavaScript side then applies the
                // one hour default.
                get => GetInstanceProperty<Amazon.CDK.Duration>("Timeout");
            }

            /// <summary>VPC network to place codebuild network interfaces.</summary>
            /// <remarks>
            /// <para>Specify this if the codebuild project needs to access resources in a VPC.</para>
            /// <para>default: - No VPC is specified.</para>
            /// </remarks>
            [JsiiOptional]
            [JsiiProperty(name: "vpc", typeJson: "{\"fqn\":\"@aws-cdk/aws-ec2.IVpc\"}", isOptional: true)]
            public Amazon.CDK.AWS.EC2.IVpc Vpc
            {
                // If this is null, the subnet selection and the dedicated security group logic do
                // not place the project in any network.
                get => GetInstanceProperty<Amazon.CDK.AWS.EC2.IVpc>("Vpc");
            }
        }
    }

    /// <summary>Construction properties for {@link ReportGroup}.</summary>
    [JsiiInterface(nativeType: typeof(IReportGroupProps), fullyQualifiedName: "@aws-cdk/aws-codebuild.ReportGroupProps")]
    public interface IReportGroupProps
    {
        /// <summary>The S3 bucket to which to export the reports.</summary>
        /// <value>no S3 bucket export.</value>
        [JsiiProperty(name: "exportBucket", typeJson: "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}", isOptional: true)]
        [JsiiOptional]
        Amazon.CDK.AWS.S3.IBucket ExportBucket
        {
            get
            {
                return null;
            }
        }

        /// <summary>The policy to apply when the whole report group is removed from the stack or replaced.</summary>
        /// <value>RemovalPolicy.DESTROY.</value>
        [JsiiProperty(name: "removalPolicy", typeJson: "{\"fqn\":\"@aws-cdk/core.RemovalPolicy\"}", isOptional: true)]
        [JsiiOptional]
        Amazon.CDK.RemovalPolicy? RemovalPolicy
        {
            get
            {
                // The nullable enum lets "not set" differ from every RemovalPolicy value. With
                // null the JavaScript default of DESTROY applies, so the report group is deleted
                // along with the stack.
                return null;
            }
        }

        /// <summary>The physical, human-readable name to give to the ReportGroup.</summary>
        /// <value>CodeBuild generated name.</value>
        [JsiiProperty(name: "reportGroupName", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        [JsiiOptional]
        string ReportGroupName
        {
            get
            {
                return null;
            }
        }

        /// <summary>A boolean value indicating whether to export the contents of the ReportGroup as a ZIP file to the ReportGroup's S3 bucket.</summary>
        /// <value>false.</value>
        [JsiiProperty(name: "zipExport", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        [JsiiOptional]
        bool? ZipExport
        {
            get
            {
                // Null leaves ZipExport at its JavaScript default of false.
                return null;
            }
        }

        // Jsii Proxy class for IReportGroupProps
        [JsiiTypeProxy(nativeType: typeof(IReportGroupProps), fullyQualifiedName: "@aws-cdk/aws-codebuild.ReportGroupProps")]
        internal sealed class _Proxy : DeputyBase, Amazon.CDK.AWS.CodeBuild.IReportGroupProps
        {
            /// <summary>
            /// Only the runtime creates this proxy, passing the handle of an existing JavaScript
            /// ReportGroupProps object.
            /// </summary>
            private _Proxy(ByRefValue reference): base(reference)
            {
            }

            /// <summary>The S3 bucket to which to export the reports.</summary>
            /// <value>no S3 bucket export.</value>
            [JsiiOptional]
            [JsiiProperty(name: "exportBucket", typeJson: "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}", isOptional: true)]
            public Amazon.CDK.AWS.S3.IBucket ExportBucket
            {
                get => GetInstanceProperty<Amazon.CDK.AWS.S3.IBucket>("ExportBucket");
            }

            /// <summary>The policy to apply when the whole report group is removed from the stack or replaced.</summary>
            /// <value>RemovalPolicy.DESTROY.</value>
            [JsiiOptional]
            [JsiiProperty(name: "removalPolicy", typeJson: "{\"fqn\":\"@aws-cdk/core.RemovalPolicy\"}", isOptional: true)]
            public Amazon.CDK.RemovalPolicy? RemovalPolicy
            {
                // This returns null when unset. Code that reads it should treat null as the
                // JavaScript default and not as the first enum member.
                get => GetInstanceProperty<Amazon.CDK.RemovalPolicy?>("RemovalPolicy");
            }

            /// <summary>The physical, human-readable name to give to the ReportGroup.</summary>
            /// <value>CodeBuild generated name.</value>
            [JsiiOptional]
            [JsiiProperty(name: "reportGroupName", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string ReportGroupName
            {
                get => GetInstanceProperty<string>("ReportGroupName");
            }

            /// <summary>A boolean value indicating whether to export the contents of the ReportGroup as a ZIP file to the ReportGroup's S3 bucket.</summary>
            /// <value>false.</value>
            [JsiiOptional]
            [JsiiProperty(name: "zipExport", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            public bool? ZipExport
            {
                get => GetInstanceProperty<bool?>("ZipExport");
            }
        }
    }

    /// <summary>Properties for the CodeBuild Project's S3 Artifacts class.</summary>
    [JsiiInterface(nativeType: typeof(IS3ArtifactsProps), fullyQualifiedName: "@aws-cdk/aws-codebuild.S3ArtifactsProps")]
    public interface IS3ArtifactsProps : IArtifactsProps
    {
        /// <summary>The name of the output bucket.</summary>
        [JsiiProperty(name: "bucket", typeJson: "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}")]
        Amazon.CDK.AWS.S3.IBucket Bucket
        {
            // This member has no default body, so every implementer must supply a bucket. It is
            // the one required member of the contract.
            get;
        }

        /// <summary>If this is false, build output will not be encrypted.</summary>
        [JsiiProperty(name: "encryption", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        [JsiiOptional]
        bool? Encryption
        {
            get
            {
                return null;
            }
        }

        /// <summary>Indicates if the build ID should be included in the path.</summary>
        /// <remarks>If this is set to `true`, a subdirectory with the build ID will be created in the output path.
        /// For example, for a project named `MyProject`, the output path will be `MyProject/<build-id>/<name>`.
        /// default false</remarks>
        [JsiiProperty(name: "includeBuildId", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        [JsiiOptional]
        bool? IncludeBuildId
        {
            get
            {
                // When this is true, the build ID is placed between the project folder and the
                // name. For a project named MyProject, the output goes to
                // MyProject/<build-id>/<name> rather than MyProject/<name>.
                return null;
            }
        }

        /// <summary>The name of the output artifact.</summary>
        [JsiiProperty(name: "name", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        [JsiiOptional]
        string Name
        {
            get
            {
                return null;
            }
        }

        /// <summary>Indicates if files should be packaged into a `.zip` file.</summary>
        /// <remarks>If this is set to `true`, the output artifact will be packaged in a `.zip` file,
        /// otherwise a folder will be created for each build instead of a `.zip` file.
        /// default false</remarks>
        [JsiiProperty(name: "packageZip", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        [JsiiOptional]
        bool? PackageZip
        {
            get
            {
                // Null and false behave the same here. In both cases a folder is written for each
                // build and no zip file is made.
                return null;
            }
        }

        /// <summary>The path inside the bucket where the output files will be stored.</summary>
        [JsiiProperty(name: "path", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        [JsiiOptional]
        string Path
        {
            get
            {
                return null;
            }
        }

        // Jsii Proxy class for IS3ArtifactsProps
        [JsiiTypeProxy(nativeType: typeof(IS3ArtifactsProps), fullyQualifiedName: "@aws-cdk/aws-codebuild.S3ArtifactsProps")]
        internal sealed class _Proxy : DeputyBase, Amazon.CDK.AWS.CodeBuild.IS3ArtifactsProps
        {
            /// <summary>
            /// The runtime creates this proxy for S3ArtifactsProps objects that come back from the
            /// JavaScript side.
            /// </summary>
            private _Proxy(ByRefValue reference): base(reference)
            {
            }

            /// <summary>The name of the output bucket.</summary>
            [JsiiProperty(name: "bucket", typeJson: "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}")]
            public Amazon.CDK.AWS.S3.IBucket Bucket
            {
                // A proxy for a valid object should never return null here, because the JavaScript
                // contract requires the bucket.
                get => GetInstanceProperty<Amazon.CDK.AWS.S3.IBucket>("Bucket");
            }

            /// <summary>If this is false, build output will not be encrypted.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "encryption", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            public bool? Encryption
            {
                get => GetInstanceProperty<bool?>("Encryption");
            }

            /// <summary>Indicates if the build ID should be included in the path.</summary>
            /// <remarks>If this is set to `true`, a subdirectory with the build ID will be created in the output path.
            /// For example, for a project named `MyProject`, the output path will be `MyProject/<build-id>/<name>`.
            /// default false</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "includeBuildId", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            public bool? IncludeBuildId
            {
                get => GetInstanceProperty<bool?>("IncludeBuildId");
            }

            /// <summary>The name of the output artifact.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "name", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string Name
            {
                get => GetInstanceProperty<string>("Name");
            }

            /// <summary>Indicates if files should be packaged into a `.zip` file.</summary>
            /// <remarks>If this is set to `true`, the output artifact will be packaged in a `.zip` file,
            /// otherwise a folder will be created for each build instead of a `.zip` file.
            /// default false</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "packageZip", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            public bool? PackageZip
            {
                get => GetInstanceProperty<bool?>("PackageZip");
            }

            /// <summary>The path inside the bucket where the output files will be stored.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "path", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string Path
            {
                get => GetInstanceProperty<string>("Path");
            }

            /// <summary>The artifact identifier.</summary>
            /// <remarks>This property is required on secondary artifacts.</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "identifier", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string Identifier
            {
                // The identifier comes from the base artifacts contract, so the proxy must expose
                // it too. It may be null on primary artifacts, but secondary artifacts need it.
                get => GetInstanceProperty<string>("Identifier");
            }
        }
    }

    /// <summary>Logging configuration for logging to S3.</summary>
    [JsiiInterface(nativeType: typeof(IS3LoggingOptions), fullyQualifiedName: "@aws-cdk/aws-codebuild.S3LoggingOptions")]
    public interface IS3LoggingOptions
    {
        /// <summary>The bucket to send logs to.</summary>
        [JsiiProperty(name: "bucket", typeJson: "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}")]
        Amazon.CDK.AWS.S3.IBucket Bucket
        {
            // The logging bucket is required and has no default body.
            get;
        }

        /// <summary>If this is set to false, logging in S3 will be explicitly disabled.</summary>
        /// <value>true.</value>
        [JsiiProperty(name: "enabled", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        [JsiiOptional]
        bool? Enabled
        {
            get
            {
                // Null leaves S3 logging enabled, because the default is true. Only an explicit
                // false turns it off.
                return null;
            }
        }

        /// <summary>Encrypt logs.</summary>
        /// <remarks>If an encryption key is specified in the project, it will be used to encrypt logs.
        /// Otherwise, a new one will be generated.
        /// default true</remarks>
        [JsiiProperty(name: "encrypted", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        [JsiiOptional]
        bool? Encrypted
        {
            get
            {
                // Null means logs are encrypted. The project's key is used if there is one, and
                // otherwise a new key is generated.
                return null;
            }
        }

        /// <summary>The prefix of the key where the logs are written to.</summary>
        /// <value>No prefix.</value>
        [JsiiProperty(name: "prefix", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        [JsiiOptional]
        string Prefix
        {
            get
            {
                // Null means the logs are written with no key prefix.
                return null;
            }
        }

        // Jsii Proxy class for IS3LoggingOptions
        [JsiiTypeProxy(nativeType: typeof(IS3LoggingOptions), fullyQualifiedName: "@aws-cdk/aws-codebuild.S3LoggingOptions")]
        internal sealed class _Proxy : DeputyBase, Amazon.CDK.AWS.CodeBuild.IS3LoggingOptions
        {
            /// <summary>
            /// The runtime creates this proxy for S3LoggingOptions objects that come back from the
            /// JavaScript side.
            /// </summary>
            private _Proxy(ByRefValue reference): base(reference)
            {
            }

            /// <summary>The bucket to send logs to.</summary>
            [JsiiProperty(name: "bucket", typeJson: "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}")]
            public Amazon.CDK.AWS.S3.IBucket Bucket
            {
                get => GetInstanceProperty<Amazon.CDK.AWS.S3.IBucket>("Bucket");
            }

            /// <summary>If this is set to false, logging in S3 will be explicitly disabled.</summary>
            /// <value>true.</value>
            [JsiiOptional]
            [JsiiProperty(name: "enabled", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            public bool? Enabled
            {
                get => GetInstanceProperty<bool?>("Enabled");
            }

            /// <summary>Encrypt logs.</summary>
            /// <remarks>If an encryption key is specified in the project, it will be used to encrypt logs.
            /// Otherwise, a new one will be generated.
            /// default true</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "encrypted", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            public bool? Encrypted
            {
                get => GetInstanceProperty<bool?>("Encrypted");
            }

            /// <summary>The prefix of the key where the logs are written to.</summary>
            /// <value>No prefix.</value>
            [JsiiOptional]
            [JsiiProperty(name: "prefix", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string Prefix
            {
                get => GetInstanceProperty<string>("Prefix");
            }
        }
    }

    /// <summary>Construction properties for {@link S3Source}.</summary>
    [JsiiInterface(nativeType: typeof(IS3SourceProps), fullyQualifiedName: "@aws-cdk/aws-codebuild.S3SourceProps")]
    public interface IS3SourceProps : ISourceProps
    {
        /// <summary>The bucket with the input ZIP file (required).</summary>
        [JsiiProperty(name: "bucket", typeJson: "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}")]
        Amazon.CDK.AWS.S3.IBucket Bucket
        {
            // Both the bucket and the path are required for an S3 source, so neither has a default
            // body.
            get;
        }

        /// <summary>The path within the bucket for the ZIP file or folder that contains the input (required).</summary>
        [JsiiProperty(name: "path", typeJson: "{\"primitive\":\"string\"}")]
        string Path
        {
            get;
        }

        /// <summary>The version ID of the object that represents the build input ZIP file to use.</summary>
        [JsiiProperty(name: "version", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        [JsiiOptional]
        string Version
        {
            get
            {
                // Null means no version is pinned, so whatever object is current at the path is
                // used.
                return null;
            }
        }

        // Jsii Proxy class for IS3SourceProps
        [JsiiTypeProxy(nativeType: typeof(IS3SourceProps), fullyQualifiedName: "@aws-cdk/aws-codebuild.S3SourceProps")]
        internal sealed class _Proxy : DeputyBase, Amazon.CDK.AWS.CodeBuild.IS3SourceProps
        {
            /// <summary>
            /// The runtime creates this proxy for S3SourceProps objects that come back from the
            /// JavaScript side.
            /// </summary>
            private _Proxy(ByRefValue reference): base(reference)
            {
            }

            /// <summary>The bucket with the input ZIP file (required).</summary>
            [JsiiProperty(name: "bucket", typeJson: "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}")]
            public Amazon.CDK.AWS.S3.IBucket Bucket
            {
                get => GetInstanceProperty<Amazon.CDK.AWS.S3.IBucket>("Bucket");
            }

            /// <summary>The path within the bucket for the ZIP file or folder that contains the input (required).</summary>
            [JsiiProperty(name: "path", typeJson: "{\"primitive\":\"string\"}")]
            public string Path
            {
                get => GetInstanceProperty<string>("Path");
            }

            /// <summary>The version ID of the object that represents the build input ZIP file to use.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "version", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string Version
            {
                get => GetInstanceProperty<string>("Version");
            }

            /// <summary>The source identifier.</summary>
            /// <remarks>This property is required on secondary sources.</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "identifier", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string Identifier
            {
                // The identifier comes from the base source contract, and secondary sources must
                // set it.
                get => GetInstanceProperty<string>("Identifier");
            }
        }
    }

    /// <summary>The abstract interface of a CodeBuild source.</summary>
    [JsiiInterface(nativeType: typeof(ISource), fullyQualifiedName: "@aws-cdk/aws-codebuild.ISource")]
    public interface ISource
    {
        /// <summary>Whether badge reporting is supported for this source.</summary>
        [JsiiProperty(name: "badgeSupported", typeJson: "{\"primitive\":\"boolean\"}")]
        bool BadgeSupported
        {
            get;
        }

        /// <summary>
        /// This string names the kind of source. Implementers must return a value on every read,
        /// since there is no default body.
        /// </summary>
        [JsiiProperty(name: "type", typeJson: "{\"primitive\":\"string\"}")]
        string Type
        {
            // This member is required and has no default.
            get;
        }

        /// <summary>Binds the source to a `Project`.</summary>
        [JsiiMethod(name: "bind", returnsJson: "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.SourceConfig\"}}", parametersJson: "[{\"name\":\"scope\",\"type\":{\"fqn\":\"@aws-cdk/core.Construct\"}},{\"name\":\"project\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.IProject\"}}]")]
        ISourceConfig Bind(Amazon.CDK.Construct scope, IProject project);

        /// <summary>The source identifier.</summary>
        /// <remarks>This property is required on secondary sources.</remarks>
        [JsiiProperty(name: "identifier", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        [JsiiOptional]
        string Identifier
        {
            // The identifier may stay null only on a primary source. Every secondary source must
            // set it.
            get
            {
                return null;
            }
        }

        // Jsii Proxy class for ISource
        [JsiiTypeProxy(nativeType: typeof(ISource), fullyQualifiedName: "@aws-cdk/aws-codebuild.ISource")]
        internal sealed class _Proxy : DeputyBase, Amazon.CDK.AWS.CodeBuild.ISource
        {
            /// <summary>
            /// The runtime creates this proxy for ISource objects that are implemented on the
            /// JavaScript side.
            /// </summary>
            private _Proxy(ByRefValue reference): base(reference)
            {
            }

            /// <summary>Whether badge reporting is supported for this source.</summary>
            [JsiiProperty(name: "badgeSupported", typeJson: "{\"primitive\":\"boolean\"}")]
            public bool BadgeSupported
            {
                // The value is a non-nullable bool because the contract requires it. The proxy
                // reads it live from the JavaScript object.
                get => GetInstanceProperty<bool>("BadgeSupported");
            }

            [JsiiProperty(name: "type", typeJson: "{\"primitive\":\"string\"}")]
            public string Type
            {
                // The type string is read live, with no check, and is passed back exactly as the
                // JavaScript source reports it.
                get => GetInstanceProperty<string>("Type");
            }

            /// <summary>The source identifier.</summary>
            /// <remarks>This property is required on secondary sources.</remarks>
            [JsiiOptional]
            [JsiiProperty(name: "identifier", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string Identifier
            {
                // This returns null on a primary source that has no identifier.
                get => GetInstanceProperty<string>("Identifier");
            }

            /// <summary>Binds the source to a `Project`.</summary>
            [JsiiMethod(name: "bind", returnsJson: "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.SourceConfig\"}}", parametersJson: "[{\"name\":\"scope\",\"type\":{\"fqn\":\"@aws-cdk/core.Construct\"}},{\"name\":\"project\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.IProject\"}}]")]
            public ISourceConfig Bind(Amazon.CDK.Construct scope, IProject project)
            {
                // The type array and the value array must stay in the same order as the
                // parameters, scope first and project second. The runtime uses the types to pick
                // the overload and sends the values by position, so swapping either array would
                // send the arguments to the wrong parameters.
                return InvokeInstanceMethod<ISourceConfig>(new System.Type[]{typeof(Amazon.CDK.Construct), typeof(IProject)}, new System.Object[]{scope, project}, "Bind");
            }
        }
    }
}
