/*
 * Holds by-value settings for a CodeBuild report group. CfnReportGroup copies ExportConfig, Type,
 * DeleteReports, Name and Tags into the resource properties, so each property maps to the
 * CloudFormation field of the same name. All are settable auto-properties with no checks.
 * ExportConfig and Type lack JsiiOptional, while the rest carry it and stay null when unset.
 */
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Properties for defining a `CfnReportGroup`.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.CfnReportGroupProps")]
    public class CfnReportGroupProps : ICfnReportGroupProps
    {
        /// <summary>``AWS::CodeBuild::ReportGroup.ExportConfig``.</summary>
        [JsiiProperty(name: "exportConfig", typeJson: "{\"union\":{\"types\":[{\"fqn\":\"@aws-cdk/core.IResolvable\"},{\"fqn\":\"@aws-cdk/aws-codebuild.CfnReportGroup.ReportExportConfigProperty\"}]}}")]
        public object ExportConfig
        {
            // Typed as object because its metadata allows either an IResolvable token or a
            // ReportExportConfigProperty.
            get;
            set;
        }

        /// <summary>``AWS::CodeBuild::ReportGroup.Type``.</summary>
        [JsiiProperty(name: "type", typeJson: "{\"primitive\":\"string\"}")]
        public string Type
        {
            get;
            set;
        }

        /// <summary>``AWS::CodeBuild::ReportGroup.DeleteReports``.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "deleteReports", typeJson: "{\"union\":{\"types\":[{\"primitive\":\"boolean\"},{\"fqn\":\"@aws-cdk/core.IResolvable\"}]}}", isOptional: true)]
        public object DeleteReports
        {
            // Typed as object for the boolean-or-IResolvable union, so a bool is boxed here.
            get;
            set;
        }

        /// <summary>``AWS::CodeBuild::ReportGroup.Name``.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "name", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string Name
        {
            get;
            set;
        }

        /// <summary>``AWS::CodeBuild::ReportGroup.Tags``.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "tags", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/core.CfnTag\"},\"kind\":\"array\"}}", isOptional: true)]
        public Amazon.CDK.ICfnTag[] Tags
        {
            // An array of ICfnTag that stays null unless set.
            get;
            set;
        }
    }
}
