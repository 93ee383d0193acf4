/*
 * Tests how the logging, VPC, batch build, pipeline bucket, report group and file system props
 * show up in the synthesized template and its IAM policies. Each test builds projects in a fresh
 * TestStack, then reads properties and policy JSON back through Synth. The array indexes used
 * follow the order in which projects were created.
 */
using System.Linq;
using Amazon.CDK.AWS.CodeBuild;
using Amazon.CDK.AWS.EC2;
using Amazon.CDK.AWS.Logs;
using Amazon.CDK.AWS.S3;
using Xunit;

public class ProjectOptionsTests
{
    /// <summary>
    /// A file system location whose bind returns a fixed EFS entry, so the rendered
    /// FileSystemLocations can be compared exactly.
    /// </summary>
    sealed class EfsLocation : IFileSystemLocation
    {
        public IFileSystemConfig Bind(Amazon.CDK.Construct scope, IProject project)
        {
            return new FileSystemConfig
            {
                Location = new CfnProject.ProjectFileSystemLocationProperty { Identifier = "cache", Location = "fs-1234.efs.eu-west-1.amazonaws.com:/", MountPoint = "/mnt/cache", Type = "EFS" },
            };
        }
    }

    [Fact]
    public void LoggingGoesToCloudWatchAndS3AsConfigured()
    {
        var test = new TestStack();
        // Sets every logging option: a named log group, prefixes, and S3 encryption turned off.
        new Project(test.Stack, "Project", new ProjectProps
        {
            Logging = new LoggingOptions
            {
                CloudWatch = new CloudWatchLoggingOptions { LogGroup = LogGroup.FromLogGroupName(test.Stack, "Logs", "builds"), Prefix = "service" },
                S3 = new S3LoggingOptions { Bucket = Bucket.FromBucketName(test.Stack, "Bucket", "logs"), Prefix = "service", Encrypted = false },
            },
        });
        // Both targets are present but disabled, so they render DISABLED and should get no write
        // grant.
        new Project(test.Stack, "Disabled", new ProjectProps
        {
            Logging = new LoggingOptions
            {
                CloudWatch = new CloudWatchLoggingOptions { Enabled = false },
                S3 = new S3LoggingOptions { Bucket = Bucket.FromBucketName(test.Stack, "Other", "other-logs"), Enabled = false },
            },
        });

        var template = test.Template();
        var logs = Synth.Resources(template, "AWS::CodeBuild::Project").Select(project => Synth.Json(project["Properties"]["LogsConfig"])).ToArray();

        Assert.Equal("{\"CloudWatchLogs\":{\"Status\":\"ENABLED\",\"GroupName\":\"builds\",\"StreamName\":\"service\"},\"S3Logs\":{\"Status\":\"ENABLED\",\"Location\":\"logs/service\",\"EncryptionDisabled\":true}}", logs[0]);
        // The disabled CloudWatch target has no log group or prefix, so only its Status remains;
        // the S3 location is the bare bucket name.
        Assert.Equal("{\"CloudWatchLogs\":{\"Status\":\"DISABLED\"},\"S3Logs\":{\"Status\":\"DISABLED\",\"Location\":\"other-logs\"}}", logs[1]);
        var policies = Synth.Policies(template);
        // This grant comes from GrantWrite on the builds group and is separate from the project's
        // own /aws/codebuild statement.
        Assert.Contains("\"Action\":[\"logs:CreateLogStream\",\"logs:PutLogEvents\"],\"Resource\":[{\"Fn::Join\":[\"\",[\"arn:aws:logs:\",{\"Ref\":\"AWS::Region\"},\":\",{\"Ref\":\"AWS::AccountId\"},\":log-group:builds:*\"]]}]", policies);
        Assert.Contains("\"Action\":[\"s3:PutObject\",\"s3:DeleteObject*\",\"s3:Abort*\"],\"Resource\":[\"arn:aws:s3:::logs\",\"arn:aws:s3:::logs/*\"]", policies);
        // Shows that the disabled S3 target's bucket got no grant.
        Assert.DoesNotContain("arn:aws:s3:::other-logs", policies);
    }

    [Fact]
    public void VpcPlacesTheProjectInSubnetsWithItsSecurityGroups()
    {
        var test = new TestStack();
        var vpc = Vpc.FromVpcAttributes(test.Stack, "Vpc", new VpcAttributes { VpcId = "vpc-1", PrivateSubnetIds = new[] { "subnet-private" }, PublicSubnetIds = new[] { "subnet-public" } });
        // Three placements follow: default subnets with a new group, a new group with outbound
        // closed, and public subnets with a given group.
        new Project(test.Stack, "Private", new ProjectProps { Vpc = vpc });
        new Project(test.Stack, "Closed", new ProjectProps { Vpc = vpc, AllowAllOutbound = false });
        new Project(test.Stack, "Public", new ProjectProps
        {
            Vpc = vpc,
            SubnetSelection = new SubnetSelection { SubnetType = SubnetType.PUBLIC },
            SecurityGroups = new[] { SecurityGroup.FromSecurityGroupId(test.Stack, "Group", "sg-1") },
        });

        var template = test.Template();
        var vpcs = Synth.Resources(template, "AWS::CodeBuild::Project").Select(project => Synth.Json(project["Properties"]["VpcConfig"])).ToArray();
        var groups = Synth.Resources(template, "AWS::EC2::SecurityGroup");
        // The logical ID is found by matching the resource node itself, since the generated ID
        // isn't known in advance.
        var groupId = template["Resources"].AsObject().First(pair => pair.Value == groups[0]).Key;

        // The default selection picked the private subnet, and the new group is referenced through
        // GetAtt GroupId.
        Assert.Equal("{\"VpcId\":\"vpc-1\",\"Subnets\":[\"subnet-private\"],\"SecurityGroupIds\":[{\"Fn::GetAtt\":[\"" + groupId + "\",\"GroupId\"]}]}", vpcs[0]);
        Assert.Equal("{\"VpcId\":\"vpc-1\",\"Subnets\":[\"subnet-public\"],\"SecurityGroupIds\":[\"sg-1\"]}", vpcs[2]);
        // Only Private and Closed create groups; the given sg-1 is used as is.
        Assert.Equal(2, groups.Length);
        Assert.Equal("{\"GroupDescription\":\"Security group of the CodeBuild project Stack/Private\",\"VpcId\":\"vpc-1\",\"SecurityGroupEgress\":[{\"CidrIp\":\"0.0.0.0/0\",\"IpProtocol\":\"-1\"}]}", Synth.Json(groups[0]["Properties"]));
        Assert.Equal("[{\"CidrIp\":\"255.255.255.255/32\",\"IpProtocol\":\"-1\"}]", Synth.Json(groups[1]["Properties"]["SecurityGroupEgress"]));
        Assert.Contains("\"ec2:CreateNetworkInterface\",\"ec2:DescribeNetworkInterfaces\",\"ec2:DeleteNetworkInterface\",\"ec2:DescribeSubnets\",\"ec2:DescribeSecurityGroups\",\"ec2:DescribeDhcpOptions\",\"ec2:DescribeVpcs\",\"ec2:CreateNetworkInterfacePermission\"],\"Resource\":[\"*\"]", Synth.Policies(template));
    }

    [Fact]
    public void BatchBuildsGetOneRoleThatMayRunTheProject()
    {
        var test = new TestStack();
        var project = new Project(test.Stack, "Project", new ProjectProps());

        // The second call below must return this same config and add nothing.
        var config = project.EnableBatchBuilds();

        Assert.Same(config, project.EnableBatchBuilds());
        var template = test.Template();
        var projectId = template["Resources"].AsObject().Single(pair => (string)pair.Value["Type"] == "AWS::CodeBuild::Project").Key;
        var roles = Synth.Resources(template, "AWS::IAM::Role");
        // One service role plus one batch role, so the repeated call added no third role.
        Assert.Equal(2, roles.Length);
        // Neither role resource names the project; the batch role's rights on the project sit in
        // its policy, checked below.
        Assert.All(roles, role => Assert.DoesNotContain(projectId, Synth.Json(role)));
        // roles[1] is the batch role, created after the service role, and its ARN becomes the
        // project's BuildBatchConfig.
        Assert.Equal("{\"ServiceRole\":{\"Fn::GetAtt\":[\"" + template["Resources"].AsObject().Single(pair => pair.Value == roles[1]).Key + "\",\"Arn\"]}}", Synth.Json(Synth.Properties(template, "AWS::CodeBuild::Project")["BuildBatchConfig"]));
        Assert.Contains("\"Action\":[\"codebuild:StartBuild\",\"codebuild:StopBuild\",\"codebuild:RetryBuild\"],\"Resource\":[{\"Fn::GetAtt\":[\"" + projectId + "\",\"Arn\"]}]", Synth.Policies(template, template["Resources"].AsObject().Single(pair => pair.Value == roles[1]).Key));
    }

    [Fact]
    public void PipelineBucketReportGroupsAndFileSystemsAreGivenToTheProject()
    {
        var test = new TestStack();
        var project = new Project(test.Stack, "Project", new ProjectProps
        {
            GrantReportGroupPermissions = true,
            FileSystemLocations = new IFileSystemLocation[] { new EfsLocation() },
        });

        // Binding to a pipeline after construction still grants the artifact bucket to the role.
        project.BindToCodePipeline(test.Stack, new BindToCodePipelineOptions { ArtifactBucket = Bucket.FromBucketName(test.Stack, "Bucket", "pipeline") });

        var template = test.Template();
        var policies = Synth.Policies(template);
        Assert.Contains("\"s3:PutObject\",\"s3:DeleteObject*\",\"s3:Abort*\"],\"Resource\":[\"arn:aws:s3:::pipeline\",\"arn:aws:s3:::pipeline/*\"]", policies);
        Assert.Contains("\"codebuild:CreateReportGroup\",\"codebuild:CreateReport\",\"codebuild:UpdateReport\",\"codebuild:BatchPutTestCases\",\"codebuild:BatchPutCodeCoverages\"]", policies);
        // The report-group ARN embeds a Ref to the project resource, which is its name.
        Assert.Contains(":report-group/\",{\"Ref\":\"ProjectResource", policies);
        // The fixed EFS entry passes into the template unchanged.
        Assert.Equal("[{\"Identifier\":\"cache\",\"Location\":\"fs-1234.efs.eu-west-1.amazonaws.com:/\",\"MountPoint\":\"/mnt/cache\",\"Type\":\"EFS\"}]", Synth.Json(Synth.Properties(template, "AWS::CodeBuild::Project")["FileSystemLocations"]));
    }
}
