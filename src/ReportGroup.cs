using Amazon.JSII.Runtime.Deputy;
using Amazon.CDK;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>The ReportGroup resource class.</summary>
    [JsiiClass(typeof(ReportGroup), "@aws-cdk/aws-codebuild.ReportGroup", "[{\"name\":\"scope\",\"type\":{\"fqn\":\"constructs.Construct\"}},{\"name\":\"id\",\"type\":{\"primitive\":\"string\"}},{\"name\":\"props\",\"optional\":true,\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.ReportGroupProps\"}}]")]
    public class ReportGroup: Amazon.CDK.Resource
    {
        /// <summary>
        /// Adds a test report group that exports to the bucket, if one is given, and that is
        /// deleted with the stack unless the removal policy says otherwise.
        /// </summary>
        public ReportGroup(Constructs.Construct scope, string id, IReportGroupProps? props = null): base(new DeputyBase.DeputyProps(new object[]{scope, id, props}))
        {
            var bucket = props?.ExportBucket;
            var resource = new CfnReportGroup(this, "Resource", new CfnReportGroupProps
            {
                Type = "TEST",
                Name = props?.ReportGroupName,
                ExportConfig = new CfnReportGroup.ReportExportConfigProperty
                {
                    ExportConfigType = bucket == null ? "NO_EXPORT" : "S3",
                    S3Destination = bucket == null ? null : new CfnReportGroup.S3ReportExportConfigProperty
                    {
                        Bucket = bucket.BucketName,
                        Packaging = props.ZipExport == true ? "ZIP" : "NONE",
                    },
                },
            });
            resource.ApplyRemovalPolicy(props?.RemovalPolicy ?? RemovalPolicy.DESTROY);
        }
    }
}
