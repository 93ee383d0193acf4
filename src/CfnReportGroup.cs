using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>A CloudFormation `AWS::CodeBuild::ReportGroup`.</summary>
    [JsiiClass(typeof(CfnReportGroup), "@aws-cdk/aws-codebuild.CfnReportGroup", "[{\"name\":\"scope\",\"type\":{\"fqn\":\"@aws-cdk/core.Construct\"}},{\"name\":\"id\",\"type\":{\"primitive\":\"string\"}},{\"name\":\"props\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.CfnReportGroupProps\"}}]")]
    public class CfnReportGroup : Amazon.CDK.CfnResource
    {
        /// <summary>Renders the props as the resource's properties.</summary>
        public CfnReportGroup(Constructs.Construct scope, string id, ICfnReportGroupProps props): base(scope, id, "AWS::CodeBuild::ReportGroup", new { props.ExportConfig, props.Type, props.DeleteReports, props.Name, props.Tags })
        {
        }

        /// <summary>``AWS::CodeBuild::ReportGroup.ReportExportConfig``.</summary>
        [JsiiInterface(nativeType: typeof(IReportExportConfigProperty), fullyQualifiedName: "@aws-cdk/aws-codebuild.CfnReportGroup.ReportExportConfigProperty")]
        public interface IReportExportConfigProperty
        {
            /// <summary>The export configuration type: S3 or NO_EXPORT.</summary>
            [JsiiProperty(name: "exportConfigType", typeJson: "{\"primitive\":\"string\"}")]
            string ExportConfigType
            {
                get;
            }

            /// <summary>Where the raw data of the reports is exported to.</summary>
            [JsiiProperty(name: "s3Destination", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.CfnReportGroup.S3ReportExportConfigProperty\"}", isOptional: true)]
            [JsiiOptional]
            IS3ReportExportConfigProperty S3Destination
            {
                get
                {
                    return null;
                }
            }
        }

        /// <summary>``AWS::CodeBuild::ReportGroup.ReportExportConfig``.</summary>
        [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.CfnReportGroup.ReportExportConfigProperty")]
        public class ReportExportConfigProperty : IReportExportConfigProperty
        {
            /// <summary>The export configuration type: S3 or NO_EXPORT.</summary>
            [JsiiProperty(name: "exportConfigType", typeJson: "{\"primitive\":\"string\"}")]
            public string ExportConfigType
            {
                get;
                set;
            }

            /// <summary>Where the raw data of the reports is exported to.</summary>
            [JsiiOptional]
            [JsiiProperty(name: "s3Destination", typeJson: "{\"fqn\":\"@aws-cdk/aws-codebuild.CfnReportGroup.S3ReportExportConfigProperty\"}", isOptional: true)]
            public IS3ReportExportConfigProperty S3Destination
            {
                get;
                set;
            }
        }

        /// <summary>``AWS::CodeBuild::ReportGroup.S3ReportExportConfig``.</summary>
        [JsiiInterface(nativeType: typeof(IS3ReportExportConfigProperty), fullyQualifiedName: "@aws-cdk/aws-codebuild.CfnReportGroup.S3ReportExportConfigProperty")]
        public interface IS3ReportExportConfigProperty
        {
            /// <summary>The name of the S3 bucket where the raw data of a report is exported.</summary>
            [JsiiProperty(name: "bucket", typeJson: "{\"primitive\":\"string\"}")]
            string Bucket
            {
                get;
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
        }

        /// <summary>``AWS::CodeBuild::ReportGroup.S3ReportExportConfig``.</summary>
        [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.CfnReportGroup.S3ReportExportConfigProperty")]
        public class S3ReportExportConfigProperty : IS3ReportExportConfigProperty
        {
            /// <summary>The name of the S3 bucket where the raw data of a report is exported.</summary>
            [JsiiProperty(name: "bucket", typeJson: "{\"primitive\":\"string\"}")]
            public string Bucket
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
        }
    }
}
