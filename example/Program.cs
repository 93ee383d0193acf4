// Synthesizes one stack that uses the library, and prints its CloudFormation template.
using System;
using System.Collections.Generic;
using System.IO;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;
using Amazon.CDK.AWS.Logs;
using Amazon.CDK.AWS.S3;

// The root of the construct tree; every construct below hangs off this app, and the synthesis at
// the end covers all of them.
var app = new App();
// The stack ID "Example" fixes the name of the template file read at the end. Giving an explicit
// account and region pins the stack to one environment.
var stack = new Stack(app, "Example", new StackProps { Env = new Amazon.CDK.Environment { Account = "123456789012", Region = "eu-west-1" } });
// Imports an existing bucket by name. The project, the cache and the report export all share this
// one reference.
var bucket = Bucket.FromBucketName(stack, "Bucket", "example-build-bucket");

// The username is given as plain text, while the password is a Secrets Manager reference that is
// resolved at deploy time.
new BitBucketSourceCredentials(stack, "BitBucketCredentials", new BitBucketSourceCredentialsProps
{
    Username = SecretValue.PlainText("build-bot"),
    Password = SecretValue.SecretsManager("bitbucket-app-password"),
});

new ReportGroup(stack, "Reports", new ReportGroupProps
{
    ReportGroupName = "example-tests",
    ExportBucket = bucket,
    ZipExport = true,
});

// The webhook filter starts builds only on pushes to main. The artifact is zipped to
// builds/service.zip, and API_TOKEN holds a Parameter Store name, not the token itself.
new Project(stack, "Build", new ProjectProps
{
    ProjectName = "example-build",
    Source = Source.BitBucket(new BitBucketSourceProps
    {
        Owner = "example-team",
        Repo = "service",
        BranchOrRef = "main",
        WebhookFilters = new[] { FilterGroup.InEventOf(EventAction.PUSH).AndBranchIs("main") },
    }),
    Artifacts = Artifacts.S3(new S3ArtifactsProps { Bucket = bucket, Path = "builds", Name = "service.zip", PackageZip = true }),
    Cache = Cache.Bucket(bucket, new BucketCacheOptions { Prefix = "cache" }),
    BuildSpec = BuildSpec.FromObjectToYaml(new Dictionary<string, object>
    {
        ["version"] = "0.2",
        ["phases"] = new Dictionary<string, object> { ["build"] = new Dictionary<string, object> { ["commands"] = new[] { "make test" } } },
    }),
    EnvironmentVariables = new Dictionary<string, IBuildEnvironmentVariable>
    {
        ["STAGE"] = new BuildEnvironmentVariable { Value = "production" },
        ["API_TOKEN"] = new BuildEnvironmentVariable { Value = "/example/api-token", Type = BuildEnvironmentVariableType.PARAMETER_STORE },
    },
    Logging = new LoggingOptions
    {
        CloudWatch = new CloudWatchLoggingOptions { LogGroup = LogGroup.FromLogGroupName(stack, "Logs", "example-build-logs"), Prefix = "build" },
    },
});

// Synthesis has to run after every construct above is added. This line then prints the stack's
// template.
Console.WriteLine(File.ReadAllText(Path.Combine(app.Synth(), "Example.template.json")));
