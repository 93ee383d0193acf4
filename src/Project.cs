/*
 * Builds a CodeBuild project resource and the IAM permissions its service role needs. The
 * constructor creates the resource around a property dictionary and settles the role first. It
 * then binds each prop (sources, artifacts, environment, cache, logs, VPC, file systems) and
 * writes the results into that dictionary. Along the way it grants the role access to each bucket,
 * key, log group, parameter or secret those props name. Later calls such as EnableBatchBuilds
 * write into the same dictionary and role, and private helpers build the ARNs, statements and
 * nested property objects.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Amazon.JSII.Runtime.Deputy;
using Amazon.CDK;
using Amazon.CDK.AWS.EC2;
using Amazon.CDK.AWS.IAM;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>A representation of a CodeBuild Project.</summary>
    [JsiiClass(typeof(Project), "@aws-cdk/aws-codebuild.Project", "[{\"name\":\"scope\",\"type\":{\"fqn\":\"constructs.Construct\"}},{\"name\":\"id\",\"type\":{\"primitive\":\"string\"}},{\"name\":\"props\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.ProjectProps\"}}]")]
    public class Project: Amazon.CDK.Resource, IProject
    {
        /// <summary>
        /// Keyed by CloudFormation property name. The resource is handed this dictionary before any
        /// entry is set, and EnableBatchBuilds may add keys after construction.
        /// </summary>
        readonly IDictionary<string, object> properties = new Dictionary<string, object>();
        /// <summary>
        /// Null until the first EnableBatchBuilds call, then returned by every later call.
        /// </summary>
        IBatchBuildConfig batchBuildConfig;

        /// <summary>
        /// Adds the AWS::CodeBuild::Project, with a service role unless the props give one, and
        /// binds the props' source, artifacts, cache, build image and file systems to it.
        /// </summary>
        public Project(Constructs.Construct scope, string id, IProjectProps props): base(new DeputyBase.DeputyProps(new object[]{scope, id, props}))
        {
            var resource = new CfnProject(this, "Resource", properties);
            // ProjectName and ProjectArn come from the resource and are usable before its
            // properties are filled; the log and report-group ARNs below embed ProjectName.
            ProjectName = resource.Ref;
            ProjectArn = resource.AttrArn;
            // The role must exist before any grant below. A role given in the props is used as is,
            // so no role resource is added.
            Role = props.Role ?? new Role(this, "Role", new RoleProps { AssumedBy = new ServicePrincipal("codebuild.amazonaws.com") });
            // This gives arn:aws:logs:{region}:{account}:log-group:/aws/codebuild/{name}, and the
            // added :* form covers the group's streams.
            var logGroupArn = Arn("logs", "log-group:/aws/codebuild/" + ProjectName);
            AddToRolePolicy(Statement(new[] { "logs:CreateLogGroup", "logs:CreateLogStream", "logs:PutLogEvents" }, logGroupArn, logGroupArn + ":*"));
            // This check runs before any source is bound. A missing source counts as unsupported,
            // so Badge true with no source throws with NO_SOURCE in the message.
            if (props.Badge == true && props.Source?.BadgeSupported != true)
            {
                throw new ArgumentException($"Badge is not supported for source type {props.Source?.Type ?? "NO_SOURCE"}");
            }

            // Sources, artifacts and file systems are bound with this project as both scope and
            // project, so a binding may call back into it, as BitBucketSource does to enable batch
            // builds.
            var source = props.Source?.Bind(this, this);
            var secondarySources = props.SecondarySources?.Select(secondary => secondary.Bind(this, this)).ToArray();
            properties["Name"] = props.ProjectName;
            properties["Description"] = props.Description;
            properties["ServiceRole"] = Role.RoleArn;
            // The build spec is merged into the source block; with no source this still yields a
            // NO_SOURCE block carrying the spec.
            properties["Source"] = SourceWithBuildSpec(source?.SourceProperty, props.BuildSpec?.ToBuildSpec());
            properties["SourceVersion"] = source?.SourceVersion;
            properties["Triggers"] = source?.BuildTriggers;
            properties["SecondarySources"] = secondarySources?.Select(config => config.SourceProperty).ToArray();
            // Only secondary sources that set a version are listed, and OrNull turns an empty list
            // into null so the property is left out.
            properties["SecondarySourceVersions"] = OrNull(secondarySources?.Where(config => config.SourceVersion != null)
                .Select(config => new { config.SourceProperty.SourceIdentifier, config.SourceVersion }));
            // Without artifacts in the props, NO_ARTIFACTS is rendered rather than leaving the
            // property out.
            properties["Artifacts"] = props.Artifacts?.Bind(this, this).ArtifactsProperty ?? new CfnProject.ArtifactsProperty { Type = "NO_ARTIFACTS" };
            properties["SecondaryArtifacts"] = props.SecondaryArtifacts?.Select(artifacts => artifacts.Bind(this, this).ArtifactsProperty).ToArray();
            properties["Environment"] = Environment(props);
            properties["EncryptionKey"] = props.EncryptionKey?.KeyArn;
            // The key and the cache are each both rendered and bound to the role; in the tests,
            // binding a bucket cache is what grants the role write access to its bucket.
            props.EncryptionKey?.GrantEncryptDecrypt(Role);
            properties["Cache"] = props.Cache?.Property;
            props.Cache?.Bind(this);
            // Durations are rendered in minutes, so two hours becomes 120.
            properties["TimeoutInMinutes"] = props.Timeout?.ToMinutes();
            properties["QueuedTimeoutInMinutes"] = props.QueuedTimeout?.ToMinutes();
            properties["ConcurrentBuildLimit"] = props.ConcurrentBuildLimit;
            properties["BadgeEnabled"] = props.Badge;
            properties["LogsConfig"] = LogsConfig(props.Logging);
            properties["VpcConfig"] = VpcConfig(props);
            properties["FileSystemLocations"] = props.FileSystemLocations?.Select(location => location.Bind(this, this).Location).ToArray();
            if (props.GrantReportGroupPermissions == true)
            {
                var actions = new[] { "codebuild:CreateReportGroup", "codebuild:CreateReport", "codebuild:UpdateReport", "codebuild:BatchPutTestCases", "codebuild:BatchPutCodeCoverages" };
                // The ARN ends in {project name}-*, so only report groups named with this
                // project's name and a dash are covered.
                AddToRolePolicy(Statement(actions, Arn("codebuild", $"report-group/{ProjectName}-*")));
            }
        }

        /// <summary>The name of the project.</summary>
        [JsiiProperty(name: "projectName", typeJson: "{\"primitive\":\"string\"}")]
        public virtual string ProjectName { get; }

        /// <summary>The ARN of the project.</summary>
        [JsiiProperty(name: "projectArn", typeJson: "{\"primitive\":\"string\"}")]
        public virtual string ProjectArn { get; }

        /// <summary>The IAM role for this project.</summary>
        [JsiiProperty(name: "role", typeJson: "{\"fqn\":\"@aws-cdk/aws-iam.IRole\"}", isOptional: true)]
        public virtual IRole Role { get; }

        /// <summary>Add a permission only if there's a policy attached.</summary>
        /// <param name="statement">The permissions statement to add.</param>
        [JsiiMethod("addToRolePolicy", null, "[{\"name\":\"statement\",\"type\":{\"fqn\":\"@aws-cdk/aws-iam.PolicyStatement\"}}]")]
        public virtual void AddToRolePolicy(PolicyStatement statement)
        {
            // Every statement goes to the role, whether it was created here or given in the props.
            Role.AddToPrincipalPolicy(statement);
        }

        /// <summary>
        /// Enables batch builds: the first call adds the role that runs them; every call returns
        /// the same config.
        /// </summary>
        [JsiiMethod("enableBatchBuilds", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.BatchBuildConfig\"},\"optional\":true}")]
        public virtual IBatchBuildConfig EnableBatchBuilds()
        {
            // A second call skips this block, so the batch role and its policy are added once and
            // the same config object comes back.
            if (batchBuildConfig == null)
            {
                var role = new Role(this, "BatchServiceRole", new RoleProps { AssumedBy = new ServicePrincipal("codebuild.amazonaws.com") });
                // The batch role may start, stop and retry builds of this project only.
                role.AddToPrincipalPolicy(Statement(new[] { "codebuild:StartBuild", "codebuild:StopBuild", "codebuild:RetryBuild" }, ProjectArn));
                // This is written into the dictionary that feeds the resource, so a call made
                // after construction still reaches the template.
                properties["BuildBatchConfig"] = new { ServiceRole = role.RoleArn };
                batchBuildConfig = new BatchBuildConfig { Role = role };
            }
            return batchBuildConfig;
        }

        /// <summary>Lets the project read and write the pipeline's artifact bucket.</summary>
        [JsiiMethod("bindToCodePipeline", null, "[{\"name\":\"_scope\",\"type\":{\"fqn\":\"@aws-cdk/core.Construct\"}},{\"name\":\"options\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.BindToCodePipelineOptions\"}}]")]
        public virtual void BindToCodePipeline(Amazon.CDK.Construct scope, IBindToCodePipelineOptions options)
        {
            // Only the role's policy changes; the resource properties are untouched.
            options.ArtifactBucket.GrantReadWrite(Role);
        }

        /// <summary>
        /// Copies each source field and adds the build spec. Type falls back to NO_SOURCE when no
        /// source is bound, and the other fields stay null.
        /// </summary>
        static CfnProject.SourceProperty SourceWithBuildSpec(CfnProject.ISourceProperty source, string buildSpec)
        {
            return new CfnProject.SourceProperty
            {
                Type = source?.Type ?? "NO_SOURCE",
                Location = source?.Location,
                SourceIdentifier = source?.SourceIdentifier,
                GitCloneDepth = source?.GitCloneDepth,
                GitSubmodulesConfig = source?.GitSubmodulesConfig,
                ReportBuildStatus = source?.ReportBuildStatus,
                BuildStatusConfig = source?.BuildStatusConfig,
                BuildSpec = buildSpec,
            };
        }

        /// <summary>The build image's environment; the project's variables win over the environment's.</summary>
        object Environment(IProjectProps props)
        {
            var environment = props.Environment;
            // With no build image given, STANDARD_1_0 is used. The image is bound before its Type,
            // ImageId and default compute type are read.
            var image = environment?.BuildImage ?? LinuxBuildImage.STANDARD_1_0;
            image.Bind(this, this, new BuildImageBindOptions());
            var variables = new Dictionary<string, IBuildEnvironmentVariable>();
            var none = new Dictionary<string, IBuildEnvironmentVariable>();
            // The environment's variables go in before the project's, so on a shared key the
            // project's value overwrites. In the tests, STAGE keeps its first position but takes
            // the value from-project.
            foreach (var variable in (environment?.EnvironmentVariables ?? none).Concat(props.EnvironmentVariables ?? none))
            {
                variables[variable.Key] = variable.Value;
            }
            // With no compute type, the image default applies, which renders BUILD_GENERAL1_SMALL
            // in the tests. X2_LARGE is mapped to the 2XLARGE spelling, and every other value is
            // used by its name.
            var computeType = environment?.ComputeType ?? image.DefaultComputeType;
            var certificate = environment?.Certificate;
            // The role may read the certificate's bucket. The rendered value is the bucket ARN, a
            // slash and the object key, for example arn:aws:s3:::certs/ca.pem.
            certificate?.Bucket.GrantRead(Role);
            // Secret checking stays on unless the props set it to false explicitly, and OrNull
            // drops an empty variable list.
            return new
            {
                Type = image.Type,
                Image = image.ImageId,
                ComputeType = "BUILD_GENERAL1_" + (computeType == ComputeType.X2_LARGE ? "2XLARGE" : computeType.ToString()),
                PrivilegedMode = environment?.Privileged,
                Certificate = certificate == null ? null : certificate.Bucket.BucketArn + "/" + certificate.ObjectKey,
                EnvironmentVariables = OrNull(variables.Select(variable => EnvironmentVariable(variable.Key, variable.Value, props.CheckSecretsInPlainTextEnvVariables != false))),
            };
        }

        /// <summary>The variable as Name, Type and Value; the role may read the parameter or secret that it names.</summary>
        object EnvironmentVariable(string name, IBuildEnvironmentVariable variable, bool checkSecrets)
        {
            // A variable without a type is plaintext. The value is made a string with the
            // invariant culture, so 4 becomes "4" whatever the machine's locale.
            var type = variable.Type ?? BuildEnvironmentVariableType.PLAINTEXT;
            var value = Convert.ToString(variable.Value, CultureInfo.InvariantCulture);
            // A plaintext value holding a Secrets Manager or SSM secure resolve reference throws
            // with the variable's name, unless the check was turned off.
            if (type == BuildEnvironmentVariableType.PLAINTEXT && checkSecrets && (value.Contains("{{resolve:secretsmanager:") || value.Contains("{{resolve:ssm-secure:")))
            {
                throw new ArgumentException($"Plaintext environment variable '{name}' contains a secret value! This means the value of this variable will be visible in plain text in the AWS Console. Please consider using CodeBuild's SecretsManager environment variables feature instead.");
            }
            if (type == BuildEnvironmentVariableType.PARAMETER_STORE)
            {
                // Leading slashes are trimmed, so /service/token and service/token both give
                // parameter/service/token.
                AddToRolePolicy(Statement(new[] { "ssm:GetParameters" }, Arn("ssm", "parameter/" + value.TrimStart('/'))));
            }
            if (type == BuildEnvironmentVariableType.SECRETS_MANAGER)
            {
                // A full ARN is cut to its first seven colon-separated parts, dropping anything
                // after the secret name. A bare value keeps what comes before its first colon, so
                // service-password:password grants secret:service-password*.
                AddToRolePolicy(Statement(new[] { "secretsmanager:GetSecretValue" }, value.StartsWith("arn:") ? string.Join(":", value.Split(':').Take(7)) : Arn("secretsmanager", $"secret:{value.Split(':')[0]}*")));
            }
            return new { Name = name, Type = type.ToString(), Value = value };
        }

        /// <summary>
        /// Returns null when neither CloudWatch nor S3 logging is set, so the property is omitted.
        /// </summary>
        object LogsConfig(ILoggingOptions logging)
        {
            var cloudWatch = logging?.CloudWatch;
            var s3 = logging?.S3;
            if (cloudWatch == null && s3 == null)
            {
                return null;
            }
            // Write access goes only to targets not explicitly disabled, and a target with Enabled
            // unset counts as enabled. A CloudWatch target without a log group grants nothing.
            if (cloudWatch?.Enabled != false)
            {
                cloudWatch?.LogGroup?.GrantWrite(Role);
            }
            if (s3 != null && s3.Enabled != false)
            {
                s3.Bucket.GrantWrite(Role);
            }
            // A bucket with prefix service gives Location logs/service, and with no prefix just
            // the bucket name. EncryptionDisabled appears only as true, when Encrypted is false.
            return new
            {
                CloudWatchLogs = cloudWatch == null ? null : new { Status = Status(cloudWatch.Enabled), GroupName = cloudWatch.LogGroup?.LogGroupName, StreamName = cloudWatch.Prefix },
                S3Logs = s3 == null ? null : new
                {
                    Status = Status(s3.Enabled),
                    Location = s3.Prefix == null ? s3.Bucket.BucketName : s3.Bucket.BucketName + "/" + s3.Prefix,
                    EncryptionDisabled = s3.Encrypted == false ? true : (bool?)null,
                },
            };
        }

        static string Status(bool? enabled)
        {
            // Only an explicit false disables; null and true both give ENABLED.
            return enabled == false ? "DISABLED" : "ENABLED";
        }

        /// <summary>The VPC's subnets, and the given security groups or else a new one.</summary>
        object VpcConfig(ICommonProjectProps props)
        {
            var vpc = props.Vpc;
            // Without a VPC the project gets no VpcConfig, no security group and none of the
            // network interface permissions.
            if (vpc == null)
            {
                return null;
            }
            var securityGroups = props.SecurityGroups ?? new ISecurityGroup[]
            {
                new SecurityGroup(this, "SecurityGroup", new SecurityGroupProps { Vpc = vpc, AllowAllOutbound = props.AllowAllOutbound, Description = "Security group of the CodeBuild project " + Path }),
            };
            var actions = new[] { "ec2:CreateNetworkInterface", "ec2:DescribeNetworkInterfaces", "ec2:DeleteNetworkInterface", "ec2:DescribeSubnets", "ec2:DescribeSecurityGroups", "ec2:DescribeDhcpOptions", "ec2:DescribeVpcs", "ec2:CreateNetworkInterfacePermission" };
            // These network actions are granted on all resources.
            AddToRolePolicy(Statement(actions, "*"));
            // In the tests, an unset subnet selection picks the private subnet.
            return new
            {
                VpcId = vpc.VpcId,
                Subnets = vpc.SelectSubnets(props.SubnetSelection).SubnetIds,
                SecurityGroupIds = securityGroups.Select(securityGroup => securityGroup.SecurityGroupId).ToArray(),
            };
        }

        string Arn(string service, string resource)
        {
            var stack = Stack.Of(this);
            // The region and account come from the stack; in the tests they render as AWS::Region
            // and AWS::AccountId references joined into the string.
            return $"arn:aws:{service}:{stack.Region}:{stack.Account}:{resource}";
        }

        static PolicyStatement Statement(string[] actions, params string[] resources)
        {
            // Resources are a params array, so one call can cover a log group and its :* streams.
            return new PolicyStatement(new PolicyStatementProps { Actions = actions, Resources = resources });
        }

        static T[] OrNull<T>(IEnumerable<T> items)
        {
            // Null and empty both give null, so an empty list leaves its property out of the
            // template rather than rendering [].
            var array = items?.ToArray();
            return array?.Length > 0 ? array : null;
        }
    }
}
