/*
 * Tests how the core project props render in the CodeBuild resource and what the service role is
 * granted. The props covered are artifacts, the build spec, timeouts, caches, environment
 * variables, the secret check, a given role and an encryption key. Each test synthesizes a fresh
 * TestStack and compares exact JSON from Synth, relying on projects appearing in creation order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;
using Amazon.CDK.AWS.IAM;
using Amazon.CDK.AWS.KMS;
using Amazon.CDK.AWS.S3;
using Xunit;

public class ProjectTests
{
    /// <summary>
    /// A minimal artifacts type: the identifier goes through the base props and only Type is
    /// overridden, to show that secondary artifacts render as Type plus ArtifactIdentifier.
    /// </summary>
    sealed class PipelineArtifacts : Artifacts
    {
        public PipelineArtifacts() : base(new ArtifactsProps { Identifier = "pipeline" })
        {
        }

        public override string Type => "CODEPIPELINE";
    }

    [Fact]
    public void ProjectWithS3ArtifactsRendersThemAndMayWriteTheBucket()
    {
        var test = new TestStack();
        // The bucket is given by name only, so the expected grants name arn:aws:s3:::artifacts
        // directly.
        new Project(test.Stack, "Project", new ProjectProps
        {
            Description = "Builds the service",
            Artifacts = Artifacts.S3(new S3ArtifactsProps
            {
                Bucket = Bucket.FromBucketName(test.Stack, "Bucket", "artifacts"),
                Path = "out",
                Name = "app.zip",
                IncludeBuildId = true,
                PackageZip = true,
                Encryption = false,
                Identifier = "main",
            }),
            SecondaryArtifacts = new IArtifacts[] { new PipelineArtifacts() },
            BuildSpec = BuildSpec.FromSourceFilename("ci/buildspec.yml"),
            Timeout = Duration.Hours(2),
            QueuedTimeout = Duration.Minutes(30),
            ConcurrentBuildLimit = 3,
        });

        var template = test.Template();
        var project = Synth.Properties(template, "AWS::CodeBuild::Project");
        var role = Synth.Resources(template, "AWS::IAM::Role").Single();
        var roleId = template["Resources"].AsObject().Single(pair => pair.Value == role).Key;

        // Encryption false becomes EncryptionDisabled true, IncludeBuildId becomes NamespaceType
        // BUILD_ID, and PackageZip becomes Packaging ZIP. Location is the bucket name.
        Assert.Equal("{\"Type\":\"S3\",\"ArtifactIdentifier\":\"main\",\"EncryptionDisabled\":true,\"Location\":\"artifacts\",\"Name\":\"app.zip\",\"NamespaceType\":\"BUILD_ID\",\"Packaging\":\"ZIP\",\"Path\":\"out\"}", Synth.Json(project["Artifacts"]));
        Assert.Equal("[{\"Type\":\"CODEPIPELINE\",\"ArtifactIdentifier\":\"pipeline\"}]", Synth.Json(project["SecondaryArtifacts"]));
        // No source was given, so the build spec file name rides on a NO_SOURCE source block.
        Assert.Equal("{\"Type\":\"NO_SOURCE\",\"BuildSpec\":\"ci/buildspec.yml\"}", Synth.Json(project["Source"]));
        Assert.Equal("Builds the service", (string)project["Description"]);
        // Two hours render as 120 minutes; numbers come back from the template as doubles.
        Assert.Equal(120, (double)project["TimeoutInMinutes"]);
        Assert.Equal(30, (double)project["QueuedTimeoutInMinutes"]);
        Assert.Equal(3, (double)project["ConcurrentBuildLimit"]);
        Assert.Equal("{\"Fn::GetAtt\":[\"" + roleId + "\",\"Arn\"]}", Synth.Json(project["ServiceRole"]));
        Assert.Contains("\"Principal\":{\"Service\":\"codebuild.amazonaws.com\"}", Synth.Json(role["Properties"]["AssumeRolePolicyDocument"]));
        // The role resource itself doesn't refer to the project, because its permissions sit in a
        // separate policy read below.
        Assert.DoesNotContain("ProjectResource", Synth.Json(role));
        var policies = Synth.Policies(template, roleId);
        Assert.Contains("\"s3:PutObject\",\"s3:DeleteObject*\",\"s3:Abort*\"],\"Resource\":[\"arn:aws:s3:::artifacts\",\"arn:aws:s3:::artifacts/*\"]", policies);
        Assert.Contains("\"logs:CreateLogGroup\",\"logs:CreateLogStream\",\"logs:PutLogEvents\"]", policies);
        // The log group ARN embeds a Ref to the project resource, which is the project's name.
        Assert.Contains(":log-group:/aws/codebuild/\",{\"Ref\":\"ProjectResource", policies);
    }

    [Fact]
    public void CachesRenderByKindAndABucketCacheMayUseItsBucket()
    {
        var test = new TestStack();
        var bucket = Bucket.FromBucketName(test.Stack, "Bucket", "cache");
        // Five projects in order: a bucket cache with a prefix, one at the bucket root, a local
        // cache with three modes, an explicit no-cache, and no cache prop at all.
        new Project(test.Stack, "InBucket", new ProjectProps { Cache = Cache.Bucket(bucket, new BucketCacheOptions { Prefix = "service" }) });
        new Project(test.Stack, "InBucketRoot", new ProjectProps { Cache = Cache.Bucket(bucket) });
        new Project(test.Stack, "Local", new ProjectProps { Cache = Cache.Local(LocalCacheMode.SOURCE, LocalCacheMode.DOCKER_LAYER, LocalCacheMode.CUSTOM) });
        new Project(test.Stack, "None", new ProjectProps { Cache = Cache.None() });
        new Project(test.Stack, "Unset", new ProjectProps());

        var template = test.Template();
        var caches = Synth.Resources(template, "AWS::CodeBuild::Project").Select(project => Synth.Json(project["Properties"]["Cache"])).ToArray();

        // A project without a cache prop omits the property entirely, while Cache.None renders
        // NO_CACHE.
        Assert.Equal(new[]
        {
            "{\"Type\":\"S3\",\"Location\":\"cache/service\"}",
            "{\"Type\":\"S3\",\"Location\":\"cache\"}",
            "{\"Type\":\"LOCAL\",\"Modes\":[\"LOCAL_SOURCE_CACHE\",\"LOCAL_DOCKER_LAYER_CACHE\",\"LOCAL_CUSTOM_CACHE\"]}",
            "{\"Type\":\"NO_CACHE\"}",
            null,
        }, caches);
        // Each project's role gets one policy here, so the policies follow project order: index 0
        // is the prefixed bucket cache and index 2 the local cache.
        var policies = Synth.Resources(template, "AWS::IAM::Policy").Select(policy => Synth.Json(policy["Properties"]["PolicyDocument"])).ToArray();
        Assert.Contains("\"s3:PutObject\"", policies[0]);
        // A local cache grants nothing on S3.
        Assert.DoesNotContain("s3:", policies[2]);
    }

    [Fact]
    public void EnvironmentRendersImageComputeCertificateAndVariables()
    {
        var test = new TestStack();
        // STAGE is set in both places, WORKERS is a number, TOKEN names a parameter, and PASSWORD
        // names a secret with a key after the colon.
        new Project(test.Stack, "Project", new ProjectProps
        {
            Environment = new BuildEnvironment
            {
                ComputeType = ComputeType.X2_LARGE,
                Privileged = true,
                Certificate = new BuildEnvironmentCertificate { Bucket = Bucket.FromBucketName(test.Stack, "Certs", "certs"), ObjectKey = "ca.pem" },
                EnvironmentVariables = new Dictionary<string, IBuildEnvironmentVariable>
                {
                    ["STAGE"] = new BuildEnvironmentVariable { Value = "from-environment" },
                    ["WORKERS"] = new BuildEnvironmentVariable { Value = 4 },
                },
            },
            EnvironmentVariables = new Dictionary<string, IBuildEnvironmentVariable>
            {
                ["STAGE"] = new BuildEnvironmentVariable { Value = "from-project" },
                ["TOKEN"] = new BuildEnvironmentVariable { Value = "/service/token", Type = BuildEnvironmentVariableType.PARAMETER_STORE },
                ["PASSWORD"] = new BuildEnvironmentVariable { Value = "service-password:password", Type = BuildEnvironmentVariableType.SECRETS_MANAGER },
            },
        });
        new Project(test.Stack, "Default", new ProjectProps());

        var template = test.Template();
        var environments = Synth.Resources(template, "AWS::CodeBuild::Project").Select(project => Synth.Json(project["Properties"]["Environment"])).ToArray();

        // STAGE keeps its first position but takes the project's value, and WORKERS renders as the
        // string 4. TOKEN and PASSWORD keep their values as given, unresolved.
        Assert.Equal("{\"Type\":\"LINUX_CONTAINER\",\"Image\":\"aws/codebuild/standard:1.0\",\"ComputeType\":\"BUILD_GENERAL1_2XLARGE\",\"PrivilegedMode\":true,\"Certificate\":\"arn:aws:s3:::certs/ca.pem\","
            + "\"EnvironmentVariables\":[{\"Name\":\"STAGE\",\"Type\":\"PLAINTEXT\",\"Value\":\"from-project\"},{\"Name\":\"WORKERS\",\"Type\":\"PLAINTEXT\",\"Value\":\"4\"},"
            + "{\"Name\":\"TOKEN\",\"Type\":\"PARAMETER_STORE\",\"Value\":\"/service/token\"},{\"Name\":\"PASSWORD\",\"Type\":\"SECRETS_MANAGER\",\"Value\":\"service-password:password\"}]}", environments[0]);
        // A project with no props gets the default image and its SMALL compute type, with no
        // privileged mode, certificate or variables.
        Assert.Equal("{\"Type\":\"LINUX_CONTAINER\",\"Image\":\"aws/codebuild/standard:1.0\",\"ComputeType\":\"BUILD_GENERAL1_SMALL\"}", environments[1]);
        var policies = Synth.Policies(template);
        // The certificate bucket is readable, so both the bucket and its objects are listed.
        Assert.Contains("\"Resource\":[\"arn:aws:s3:::certs\",\"arn:aws:s3:::certs/*\"]", policies);
        // Only one slash follows parameter, because the leading slash of /service/token was
        // trimmed.
        Assert.Contains("{\"Effect\":\"Allow\",\"Action\":[\"ssm:GetParameters\"],\"Resource\":[{\"Fn::Join\":[\"\",[\"arn:aws:ssm:\",{\"Ref\":\"AWS::Region\"},\":\",{\"Ref\":\"AWS::AccountId\"},\":parameter/service/token\"]]}]}", policies);
        // The secret grant uses the name before the colon plus a trailing wildcard.
        Assert.Contains("\"secretsmanager:GetSecretValue\"],\"Resource\":[{\"Fn::Join\":[\"\",[\"arn:aws:secretsmanager:\",{\"Ref\":\"AWS::Region\"},\":\",{\"Ref\":\"AWS::AccountId\"},\":secret:service-password*\"]]}]", policies);
    }

    [Fact]
    public void PlainTextVariablesWithSecretsAreRefusedUnlessTheCheckIsOff()
    {
        // Builds props whose only variable is a plaintext Secrets Manager reference, with the
        // check set as passed in.
        ProjectProps Props(bool? check) => new ProjectProps
        {
            CheckSecretsInPlainTextEnvVariables = check,
            EnvironmentVariables = new Dictionary<string, IBuildEnvironmentVariable>
            {
                ["DB_PASSWORD"] = new BuildEnvironmentVariable { Value = SecretValue.SecretsManager("db") },
            },
        };

        // Null leaves the check on, so construction throws.
        var error = Assert.Throws<ArgumentException>(() => new Project(new TestStack().Stack, "Checked", Props(null)));
        var test = new TestStack();
        new Project(test.Stack, "Unchecked", Props(false));

        Assert.Contains("'DB_PASSWORD'", error.Message);
        // With the check off, the resolve reference goes into the template as plain text.
        Assert.Contains("{{resolve:secretsmanager:db:SecretString:::}}", Synth.Json(Synth.Properties(test.Template(), "AWS::CodeBuild::Project")["Environment"]));
    }

    [Fact]
    public void GivenRoleIsUsedAsItIsAndAKeyEncryptsTheArtifacts()
    {
        var test = new TestStack();
        var key = Key.FromKeyArn(test.Stack, "Key", "arn:aws:kms:eu-west-1:123456789012:key/abc");
        // A role imported from an ARN is used as is, so only the WithKey project creates a role.
        new Project(test.Stack, "WithRole", new ProjectProps { Role = Role.FromRoleArn(test.Stack, "Role", "arn:aws:iam::123456789012:role/builder") });
        new Project(test.Stack, "WithKey", new ProjectProps { EncryptionKey = key });

        var template = test.Template();
        var projects = Synth.Resources(template, "AWS::CodeBuild::Project");

        Assert.Equal("arn:aws:iam::123456789012:role/builder", (string)projects[0]["Properties"]["ServiceRole"]);
        Assert.Equal("arn:aws:kms:eu-west-1:123456789012:key/abc", (string)projects[1]["Properties"]["EncryptionKey"]);
        Assert.Single(Synth.Resources(template, "AWS::IAM::Role"));
        // The key grant lets the WithKey project's role encrypt and decrypt with the given key
        // ARN.
        Assert.Contains("\"Action\":[\"kms:Decrypt\",\"kms:Encrypt\",\"kms:ReEncrypt*\",\"kms:GenerateDataKey*\"],\"Resource\":[\"arn:aws:kms:eu-west-1:123456789012:key/abc\"]", Synth.Policies(template));
    }
}
