/*
 * Checks that CodeBuild credential and report-group constructs synthesize into the expected
 * CloudFormation resources. Each test builds a fresh TestStack, adds constructs to its Stack,
 * renders the template, and compares the JSON of one resource type against an exact string, so
 * every emitted key and its serialized order must match.
 */
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;
using Amazon.CDK.AWS.S3;
using Xunit;

public class ResourceTests
{
    [Fact]
    public void BitBucketSourceCredentialsAddBasicAuthCredentials()
    {
        var test = new TestStack();
        new BitBucketSourceCredentials(test.Stack, "Credentials", new BitBucketSourceCredentialsProps
        {
            Username = SecretValue.PlainText("builder"),
            Password = SecretValue.SecretsManager("bitbucket-password"),
        });

        var properties = Synth.Properties(test.Template(), "AWS::CodeBuild::SourceCredential");

        // The password shows up as a Secrets Manager dynamic reference under Token, not as a
        // resolved value, while the plain-text username is emitted as written.
        Assert.Equal("{\"AuthType\":\"BASIC_AUTH\",\"ServerType\":\"BITBUCKET\",\"Token\":\"{{resolve:secretsmanager:bitbucket-password:SecretString:::}}\",\"Username\":\"builder\"}", Synth.Json(properties));
    }

    [Fact]
    public void CfnResourcesRenderTheirProps()
    {
        var test = new TestStack();
        // Low-level Cfn constructs pass their props straight into the template, and each resource
        // type appears once, so a lookup by type is unambiguous.
        new CfnSourceCredential(test.Stack, "Credential", new CfnSourceCredentialProps { AuthType = "PERSONAL_ACCESS_TOKEN", ServerType = "GITHUB", Token = "token" });
        new CfnReportGroup(test.Stack, "Reports", new CfnReportGroupProps
        {
            Type = "CODE_COVERAGE",
            ExportConfig = new CfnReportGroup.ReportExportConfigProperty { ExportConfigType = "NO_EXPORT" },
            DeleteReports = true,
            Tags = new ICfnTag[] { new CfnTag { Key = "team", Value = "build" } },
        });

        var template = test.Template();

        Assert.Equal("{\"AuthType\":\"PERSONAL_ACCESS_TOKEN\",\"ServerType\":\"GITHUB\",\"Token\":\"token\"}", Synth.Json(Synth.Properties(template, "AWS::CodeBuild::SourceCredential")));
        Assert.Equal("{\"ExportConfig\":{\"ExportConfigType\":\"NO_EXPORT\"},\"Type\":\"CODE_COVERAGE\",\"DeleteReports\":true,\"Tags\":[{\"Key\":\"team\",\"Value\":\"build\"}]}", Synth.Json(Synth.Properties(template, "AWS::CodeBuild::ReportGroup")));
    }

    [Fact]
    public void ReportGroupExportsToItsBucketAndKeepsItsRemovalPolicy()
    {
        var test = new TestStack();
        new ReportGroup(test.Stack, "Zipped", new ReportGroupProps
        {
            ReportGroupName = "unit-tests",
            ExportBucket = Bucket.FromBucketName(test.Stack, "Bucket", "reports"),
            ZipExport = true,
            RemovalPolicy = RemovalPolicy.RETAIN,
        });

        // The whole resource entry is taken instead of Properties alone, because DeletionPolicy
        // sits beside Properties rather than inside it.
        var group = Synth.Resources(test.Template(), "AWS::CodeBuild::ReportGroup")[0];

        // ZipExport = true becomes Packaging ZIP, and Type falls back to TEST because none was
        // given.
        Assert.Equal("{\"ExportConfig\":{\"ExportConfigType\":\"S3\",\"S3Destination\":{\"Bucket\":\"reports\",\"Packaging\":\"ZIP\"}},\"Type\":\"TEST\",\"Name\":\"unit-tests\"}", Synth.Json(group["Properties"]));
        Assert.Equal("Retain", (string)group["DeletionPolicy"]);
    }

    [Fact]
    public void ReportGroupWithoutABucketIsNotExportedAndIsDeletedWithTheStack()
    {
        var test = new TestStack();
        // With no props, no export bucket means NO_EXPORT, no Name key is emitted, and the default
        // removal yields Delete.
        new ReportGroup(test.Stack, "Plain");

        var group = Synth.Resources(test.Template(), "AWS::CodeBuild::ReportGroup")[0];

        Assert.Equal("{\"ExportConfig\":{\"ExportConfigType\":\"NO_EXPORT\"},\"Type\":\"TEST\"}", Synth.Json(group["Properties"]));
        Assert.Equal("Delete", (string)group["DeletionPolicy"]);
    }
}
