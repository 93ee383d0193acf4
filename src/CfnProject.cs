using System.Collections.Generic;
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>A CloudFormation `AWS::CodeBuild::Project`.</summary>
    [JsiiClass(typeof(CfnProject), "@aws-cdk/aws-codebuild.CfnProject", "[{\"name\":\"scope\",\"type\":{\"fqn\":\"@aws-cdk/core.Construct\"}},{\"name\":\"id\",\"type\":{\"primitive\":\"string\"}},{\"name\":\"properties\",\"type\":{\"collection\":{\"elementtype\":{\"primitive\":\"any\"},\"kind\":\"map\"}}}]")]
    public class CfnProject : Amazon.CDK.CfnResource
    {
        /// <summary>The properties are CloudFormation's, by name; they are read when the template is written.</summary>
        public CfnProject(Constructs.Construct scope, string id, IDictionary<string, object> properties): base(scope, id, "AWS::CodeBuild::Project", properties)
        {
        }

        /// <summary>The ARN of the project.</summary>
        [JsiiProperty(name: "attrArn", typeJson: "{\"primitive\":\"string\"}")]
        public string AttrArn => GetAtt("Arn");

        /// <summary>``AWS::CodeBuild::Project.Artifacts``.</summary>
        [JsiiInterface(nativeType: typeof(IArtifactsProperty), fullyQualifiedName: "@aws-cdk/aws-codebuild.CfnProject.ArtifactsProperty")]
        public interface IArtifactsProperty
        {
            /// <summary>The type of build output artifact.</summary>
            [JsiiProperty(name: "type", typeJson: "{\"primitive\":\"string\"}")]
            string Type
            {
                get;
            }

            /// <summary>An identifier for this artifacts definition.</summary>
            [JsiiProperty(name: "artifactIdentifier", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            [JsiiOptional]
            string ArtifactIdentifier
            {
                get
                {
                    return null;
                }
            }

            /// <summary>Set to true if you do not want your output artifacts encrypted.</summary>
            [JsiiProperty(name: "encryptionDisabled", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            [JsiiOptional]
            bool? EncryptionDisabled
            {
                get
                {
                    return null;
                }
            }

            /// <summary>The name of the output bucket.</summary>
            [JsiiProperty(name: "location", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            [JsiiOptional]
            string Location
            {
                get
                {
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

            /// <summary>Whether the build ID is part of the output path: BUILD_ID or NONE.</summary>
            [JsiiProperty(name: "namespaceType", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            [JsiiOptional]
            string NamespaceType
            {
                get
                {
                    return null;
                }
            }

            /// <summary>The type of build output artifact to create: ZIP or NONE.</summary>
            [JsiiProperty(name: "packaging", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            [JsiiOptional]
            string Packaging
            {
                get
                {
                    return null;
                }
            }

            /// <summary>The path inside the bucket where the output files are stored.</summary>
            [JsiiProperty(name: "path", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            [JsiiOptional]
            string Path
            {
                get
                {
                    return null;
                }
            }
        }

        /// <summary>``AWS::CodeBuild::Project.Artifacts``.</summary>
        [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.CfnProject.ArtifactsProperty")]
        public class ArtifactsProperty : IArtifactsProperty
        {
            /// <summary>The type of build output artifact.</summary>
            [JsiiProperty(name: "type", typeJson: "{\"primitive\":\"string\"}")]
            public string Type
            {
                get;
                set;
            }

            /// <summary>An identifier for this artifacts definition.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "artifactIdentifier", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string ArtifactIdentifier
            {
                get;
                set;
            }

            /// <summary>Set to true if you do not want your output artifacts encrypted.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "encryptionDisabled", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            public bool? EncryptionDisabled
            {
                get;
                set;
            }

            /// <summary>The name of the output bucket.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "location", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string Location
            {
                get;
                set;
            }

            /// <summary>The name of the output artifact.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "name", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string Name
            {
                get;
                set;
            }

            /// <summary>Whether the build ID is part of the output path: BUILD_ID or NONE.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "namespaceType", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string NamespaceType
            {
                get;
                set;
            }

            /// <summary>The type of build output artifact to create: ZIP or NONE.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "packaging", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string Packaging
            {
                get;
                set;
            }

            /// <summary>The path inside the bucket where the output files are stored.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "path", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string Path
            {
                get;
                set;
            }
        }

        /// <summary>``AWS::CodeBuild::Project.Source``.</summary>
        [JsiiInterface(nativeType: typeof(ISourceProperty), fullyQualifiedName: "@aws-cdk/aws-codebuild.CfnProject.SourceProperty")]
        public interface ISourceProperty
        {
            /// <summary>The type of repository that contains the source code to be built.</summary>
            [JsiiProperty(name: "type", typeJson: "{\"primitive\":\"string\"}")]
            string Type
            {
                get;
            }

            /// <summary>The build specification for the project, or the name of its file.</summary>
            [JsiiProperty(name: "buildSpec", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            [JsiiOptional]
            string BuildSpec
            {
                get
                {
                    return null;
                }
            }

            /// <summary>How the build status is reported to the source provider.</summary>
            [JsiiProperty(name: "buildStatusConfig", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.CfnProject.BuildStatusConfigProperty\"}", isOptional: true)]
            [JsiiOptional]
            object BuildStatusConfig
            {
                get
                {
                    return null;
                }
            }

            /// <summary>The depth of history to download.</summary>
            [JsiiProperty(name: "gitCloneDepth", typeJson: "{\"primitive\":\"number\"}", isOptional: true)]
            [JsiiOptional]
            double? GitCloneDepth
            {
                get
                {
                    return null;
                }
            }

            /// <summary>Whether the Git submodules are fetched.</summary>
            [JsiiProperty(name: "gitSubmodulesConfig", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.CfnProject.GitSubmodulesConfigProperty\"}", isOptional: true)]
            [JsiiOptional]
            object GitSubmodulesConfig
            {
                get
                {
                    return null;
                }
            }

            /// <summary>The location of the source code.</summary>
            [JsiiProperty(name: "location", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            [JsiiOptional]
            string Location
            {
                get
                {
                    return null;
                }
            }

            /// <summary>Whether to report the status of a build's start and finish to the source provider.</summary>
            [JsiiProperty(name: "reportBuildStatus", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            [JsiiOptional]
            bool? ReportBuildStatus
            {
                get
                {
                    return null;
                }
            }

            /// <summary>An identifier for this project source.</summary>
            [JsiiProperty(name: "sourceIdentifier", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            [JsiiOptional]
            string SourceIdentifier
            {
                get
                {
                    return null;
                }
            }
        }

        /// <summary>``AWS::CodeBuild::Project.Source``.</summary>
        [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.CfnProject.SourceProperty")]
        public class SourceProperty : ISourceProperty
        {
            /// <summary>The type of repository that contains the source code to be built.</summary>
            [JsiiProperty(name: "type", typeJson: "{\"primitive\":\"string\"}")]
            public string Type
            {
                get;
                set;
            }

            /// <summary>The build specification for the project, or the name of its file.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "buildSpec", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string BuildSpec
            {
                get;
                set;
            }

            /// <summary>How the build status is reported to the source provider.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "buildStatusConfig", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.CfnProject.BuildStatusConfigProperty\"}", isOptional: true)]
            public object BuildStatusConfig
            {
                get;
                set;
            }

            /// <summary>The depth of history to download.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "gitCloneDepth", typeJson: "{\"primitive\":\"number\"}", isOptional: true)]
            public double? GitCloneDepth
            {
                get;
                set;
            }

            /// <summary>Whether the Git submodules are fetched.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "gitSubmodulesConfig", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.CfnProject.GitSubmodulesConfigProperty\"}", isOptional: true)]
            public object GitSubmodulesConfig
            {
                get;
                set;
            }

            /// <summary>The location of the source code.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "location", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string Location
            {
                get;
                set;
            }

            /// <summary>Whether to report the status of a build's start and finish to the source provider.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "reportBuildStatus", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            public bool? ReportBuildStatus
            {
                get;
                set;
            }

            /// <summary>An identifier for this project source.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "sourceIdentifier", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string SourceIdentifier
            {
                get;
                set;
            }
        }

        /// <summary>``AWS::CodeBuild::Project.ProjectTriggers``.</summary>
        [JsiiInterface(nativeType: typeof(IProjectTriggersProperty), fullyQualifiedName: "@aws-cdk/aws-codebuild.CfnProject.ProjectTriggersProperty")]
        public interface IProjectTriggersProperty
        {
            /// <summary>The type of build that the webhook starts: BUILD or BUILD_BATCH.</summary>
            [JsiiProperty(name: "buildType", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            [JsiiOptional]
            string BuildType
            {
                get
                {
                    return null;
                }
            }

            /// <summary>The filter groups that decide which events start a build.</summary>
            [JsiiProperty(name: "filterGroups", typeJson: "{\"collection\":{\"elementtype\":{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.CfnProject.WebhookFilterProperty\"},\"kind\":\"array\"}},\"kind\":\"array\"}}", isOptional: true)]
            [JsiiOptional]
            object FilterGroups
            {
                get
                {
                    return null;
                }
            }

            /// <summary>Whether a webhook starts builds.</summary>
            [JsiiProperty(name: "webhook", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            [JsiiOptional]
            bool? Webhook
            {
                get
                {
                    return null;
                }
            }
        }

        /// <summary>``AWS::CodeBuild::Project.ProjectTriggers``.</summary>
        [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.CfnProject.ProjectTriggersProperty")]
        public class ProjectTriggersProperty : IProjectTriggersProperty
        {
            /// <summary>The type of build that the webhook starts: BUILD or BUILD_BATCH.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "buildType", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string BuildType
            {
                get;
                set;
            }

            /// <summary>The filter groups that decide which events start a build.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "filterGroups", typeJson: "{\"collection\":{\"elementtype\":{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.CfnProject.WebhookFilterProperty\"},\"kind\":\"array\"}},\"kind\":\"array\"}}", isOptional: true)]
            public object FilterGroups
            {
                get;
                set;
            }

            /// <summary>Whether a webhook starts builds.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "webhook", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            public bool? Webhook
            {
                get;
                set;
            }
        }

        /// <summary>``AWS::CodeBuild::Project.ProjectFileSystemLocation``.</summary>
        [JsiiInterface(nativeType: typeof(IProjectFileSystemLocationProperty), fullyQualifiedName: "@aws-cdk/aws-codebuild.CfnProject.ProjectFileSystemLocationProperty")]
        public interface IProjectFileSystemLocationProperty
        {
            /// <summary>The name used to access the file system.</summary>
            [JsiiProperty(name: "identifier", typeJson: "{\"primitive\":\"string\"}")]
            string Identifier
            {
                get;
            }

            /// <summary>The location of the file system.</summary>
            [JsiiProperty(name: "location", typeJson: "{\"primitive\":\"string\"}")]
            string Location
            {
                get;
            }

            /// <summary>The location in the container where the file system is mounted.</summary>
            [JsiiProperty(name: "mountPoint", typeJson: "{\"primitive\":\"string\"}")]
            string MountPoint
            {
                get;
            }

            /// <summary>The type of the file system: EFS.</summary>
            [JsiiProperty(name: "type", typeJson: "{\"primitive\":\"string\"}")]
            string Type
            {
                get;
            }
        }

        /// <summary>``AWS::CodeBuild::Project.ProjectFileSystemLocation``.</summary>
        [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.CfnProject.ProjectFileSystemLocationProperty")]
        public class ProjectFileSystemLocationProperty : IProjectFileSystemLocationProperty
        {
            /// <summary>The name used to access the file system.</summary>
            [JsiiProperty(name: "identifier", typeJson: "{\"primitive\":\"string\"}")]
            public string Identifier
            {
                get;
                set;
            }

            /// <summary>The location of the file system.</summary>
            [JsiiProperty(name: "location", typeJson: "{\"primitive\":\"string\"}")]
            public string Location
            {
                get;
                set;
            }

            /// <summary>The location in the container where the file system is mounted.</summary>
            [JsiiProperty(name: "mountPoint", typeJson: "{\"primitive\":\"string\"}")]
            public string MountPoint
            {
                get;
                set;
            }

            /// <summary>The type of the file system: EFS.</summary>
            [JsiiProperty(name: "type", typeJson: "{\"primitive\":\"string\"}")]
            public string Type
            {
                get;
                set;
            }
        }
    }
}
