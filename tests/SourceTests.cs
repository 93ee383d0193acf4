/*
 * Checks how S3, CodeCommit and Bitbucket sources render into an AWS::CodeBuild::Project,
 * including the IAM access granted to read them, webhook triggers and batch builds, and the check
 * that rejects badges on sources that don't support them. Each test builds Projects in a fresh
 * TestStack and synthesizes the template. Selected properties are compared as exact JSON strings,
 * while policies are matched by substring against the Synth.Policies text.
 */
using System;
using System.Linq;
using Amazon.CDK.AWS.CodeBuild;
using Amazon.CDK.AWS.CodeCommit;
using Amazon.CDK.AWS.S3;
using Xunit;

public class SourceTests
{
    [Fact]
    public void S3SourcesAreReadFromTheirBucketAndSecondaryOnesKeepTheirVersions()
    {
        var test = new TestStack();
        // One imported bucket serves both the primary and secondary sources, and each Location is
        // built as bucket name plus path, e.g. sources/app.zip.
        var bucket = Bucket.FromBucketName(test.Stack, "Bucket", "sources");
        new Project(test.Stack, "Project", new ProjectProps
        {
            Source = Source.S3(new S3SourceProps { Bucket = bucket, Path = "app.zip", Version = "v1" }),
            SecondarySources = new[]
            {
                Source.S3(new S3SourceProps { Bucket = bucket, Path = "tools.zip", Identifier = "tools", Version = "v7" }),
                Source.S3(new S3SourceProps { Bucket = bucket, Path = "data.zip", Identifier = "data" }),
            },
        });

        var template = test.Template();
        var project = Synth.Properties(template, "AWS::CodeBuild::Project");

        Assert.Equal("{\"Type\":\"S3\",\"Location\":\"sources/app.zip\"}", Synth.Json(project["Source"]));
        // The primary source's Version is moved out of Source into the project-level
        // SourceVersion.
        Assert.Equal("v1", (string)project["SourceVersion"]);
        Assert.Equal("[{\"Type\":\"S3\",\"Location\":\"sources/tools.zip\",\"SourceIdentifier\":\"tools\"},{\"Type\":\"S3\",\"Location\":\"sources/data.zip\",\"SourceIdentifier\":\"data\"}]", Synth.Json(project["SecondarySources"]));
        // Only secondary sources that have a Version get an entry, keyed by SourceIdentifier, so
        // data, which has no Version, is left out.
        Assert.Equal("[{\"SourceIdentifier\":\"tools\",\"SourceVersion\":\"v7\"}]", Synth.Json(project["SecondarySourceVersions"]));
        var policies = Synth.Policies(template);
        // The grant is read-only and covers both the bucket ARN and its objects, and the
        // DoesNotContain check confirms that no write action was added.
        Assert.Contains("\"Action\":[\"s3:GetObject*\",\"s3:GetBucket*\",\"s3:List*\"],\"Resource\":[\"arn:aws:s3:::sources\",\"arn:aws:s3:::sources/*\"]", policies);
        Assert.DoesNotContain("s3:PutObject", policies);
    }

    [Fact]
    public void CodeCommitSourceClonesTheRepositoryWithABadge()
    {
        var test = new TestStack();
        new Project(test.Stack, "Project", new ProjectProps
        {
            Badge = true,
            Source = Source.CodeCommit(new CodeCommitSourceProps
            {
                Repository = Repository.FromRepositoryName(test.Stack, "Repository", "service"),
                BranchOrRef = "release",
                CloneDepth = 1,
                FetchSubmodules = true,
            }),
        });

        var template = test.Template();
        var project = Synth.Properties(template, "AWS::CodeBuild::Project");

        // CloneDepth maps to GitCloneDepth and FetchSubmodules to GitSubmodulesConfig, while
        // BranchOrRef goes to SourceVersion.
        Assert.Equal("{\"Type\":\"CODECOMMIT\",\"GitCloneDepth\":1,\"GitSubmodulesConfig\":{\"FetchSubmodules\":true},\"Location\":{\"Fn::Join\":[\"\",[\"https://git-codecommit.\",{\"Ref\":\"AWS::Region\"},\".amazonaws.com/v1/repos/service\"]]}}", Synth.Json(project["Source"]));
        Assert.Equal("release", (string)project["SourceVersion"]);
        Assert.True((bool)project["BadgeEnabled"]);
        // Reading the repository needs only codecommit:GitPull, scoped to that one repository's
        // ARN.
        Assert.Contains("\"Action\":[\"codecommit:GitPull\"],\"Resource\":[{\"Fn::Join\":[\"\",[\"arn:aws:codecommit:\",{\"Ref\":\"AWS::Region\"},\":\",{\"Ref\":\"AWS::AccountId\"},\":service\"]]}]", Synth.Policies(template));
    }

    [Fact]
    public void BitBucketWebhookFiltersTriggerBatchBuilds()
    {
        var test = new TestStack();
        new Project(test.Stack, "Project", new ProjectProps
        {
            Source = Source.BitBucket(new BitBucketSourceProps
            {
                Owner = "team",
                Repo = "service",
                BranchOrRef = "main",
                CloneDepth = 5,
                ReportBuildStatus = true,
                BuildStatusName = "ci",
                BuildStatusUrl = "https://ci.example.com",
                WebhookFilters = new[]
                {
                    FilterGroup.InEventOf(EventAction.PUSH).AndBranchIs("main"),
                    FilterGroup.InEventOf(EventAction.PULL_REQUEST_CREATED, EventAction.PULL_REQUEST_UPDATED),
                },
                WebhookTriggersBatchBuild = true,
            }),
        });
        // With Webhook = false the filters are ignored: this project gets no Triggers and no
        // BuildBatchConfig.
        new Project(test.Stack, "Plain", new ProjectProps { Source = Source.BitBucket(new BitBucketSourceProps { Owner = "team", Repo = "tools", Webhook = false, WebhookFilters = new[] { FilterGroup.InEventOf(EventAction.PUSH) } }) });

        // The test indexes projects by position, expecting them in the order they were created,
        // and keeps only their Properties.
        var projects = Synth.Resources(test.Template(), "AWS::CodeBuild::Project").Select(project => project["Properties"]).ToArray();

        Assert.Equal("{\"Type\":\"BITBUCKET\",\"BuildStatusConfig\":{\"Context\":\"ci\",\"TargetUrl\":\"https://ci.example.com\"},\"GitCloneDepth\":5,\"Location\":\"https://bitbucket.org/team/service.git\",\"ReportBuildStatus\":true}", Synth.Json(projects[0]["Source"]));
        Assert.Equal("main", (string)projects[0]["SourceVersion"]);
        Assert.Equal("{\"BuildType\":\"BUILD_BATCH\",\"FilterGroups\":[[{\"Type\":\"EVENT\",\"Pattern\":\"PUSH\"},{\"Type\":\"HEAD_REF\",\"Pattern\":\"^refs/heads/main$\"}],"
            + "[{\"Type\":\"EVENT\",\"Pattern\":\"PULL_REQUEST_CREATED, PULL_REQUEST_UPDATED\"}]],\"Webhook\":true}", Synth.Json(projects[0]["Triggers"]));
        Assert.NotNull(projects[0]["BuildBatchConfig"]);
        Assert.Null(projects[1]["Triggers"]);
        Assert.Null(projects[1]["BuildBatchConfig"]);
    }

    [Fact]
    public void BadgeNeedsASourceThatSupportsIt()
    {
        var test = new TestStack();
        var source = Source.S3(new S3SourceProps { Bucket = Bucket.FromBucketName(test.Stack, "Bucket", "sources"), Path = "app.zip" });

        // The error is raised during construction, and its message must name the S3 source type.
        var error = Assert.Throws<ArgumentException>(() => new Project(test.Stack, "Project", new ProjectProps { Badge = true, Source = source }));

        Assert.Contains("S3", error.Message);
    }
}
