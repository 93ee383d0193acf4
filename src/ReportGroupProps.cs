using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Construction properties for {@link ReportGroup}.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.ReportGroupProps")]
    public class ReportGroupProps : IReportGroupProps
    {
        /// <summary>The S3 bucket to which to export the reports.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "exportBucket", typeJson: "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}", isOptional: true)]
        public Amazon.CDK.AWS.S3.IBucket ExportBucket
        {
            get;
            set;
        }

        /// <summary>The policy to apply when the whole report group is removed from the stack or replaced.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "removalPolicy", typeJson: "{\"fqn\":\"@aws-cdk/core.RemovalPolicy\"}", isOptional: true)]
        public Amazon.CDK.RemovalPolicy? RemovalPolicy
        {
            get;
            set;
        }

        /// <summary>The physical, human-readable name to give to the ReportGroup.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "reportGroupName", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string ReportGroupName
        {
            get;
            set;
        }

        /// <summary>A boolean value indicating whether to export the contents of the ReportGroup as a ZIP file to the ReportGroup's S3 bucket.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "zipExport", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? ZipExport
        {
            get;
            set;
        }
    }
}
