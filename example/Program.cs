// Synthesizes one stack that uses the library, and prints its CloudFormation template.
using System;
using System.IO;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;
using Amazon.CDK.AWS.S3;

var app = new App();
var stack = new Stack(app, "Example");
var bucket = Bucket.FromBucketName(stack, "Bucket", "example-build-bucket");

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

Console.WriteLine(File.ReadAllText(Path.Combine(app.Synth(), "Example.template.json")));
