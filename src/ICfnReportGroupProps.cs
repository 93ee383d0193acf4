/*
 * Declares the input properties for a CodeBuild report group so values can pass between .NET and
 * the jsii runtime, which holds the actual objects. ExportConfig and Type are required and have no
 * default body. DeleteReports, Name and Tags are marked optional and have default getters
 * returning null, so a .NET class implementing the interface only has to supply the required pair.
 * When the runtime hands back an object of this shape, the nested _Proxy wraps its reference and
 * forwards each getter to it by property name.
 */
namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Properties for defining a `CfnReportGroup`.</summary>
    /// <remarks>
    /// [AWS::CodeBuild::ReportGroup](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-reportgroup.html)
    /// </remarks>
    [Amazon.JSII.Runtime.Deputy.JsiiInterface(typeof(ICfnReportGroupProps), "@aws-cdk/aws-codebuild.CfnReportGroupProps")]
    public interface ICfnReportGroupProps
    {
        /// <summary>``AWS::CodeBuild::ReportGroup.ExportConfig``.</summary>
        /// <remarks>
        /// [AWS::CodeBuild::ReportGroup.ExportConfig](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-reportgroup.html#cfn-codebuild-reportgroup-exportconfig)
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("exportConfig", "{\"union\":{\"types\":[{\"fqn\":\"@aws-cdk/core.IResolvable\"},{\"fqn\":\"@aws-cdk/aws-codebuild.CfnReportGroup.ReportExportConfigProperty\"}]}}", false, false)]
        object ExportConfig { get; }

        /// <summary>``AWS::CodeBuild::ReportGroup.Type``.</summary>
        /// <remarks>
        /// [AWS::CodeBuild::ReportGroup.Type](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-reportgroup.html#cfn-codebuild-reportgroup-type)
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("type", "{\"primitive\":\"string\"}", false, false)]
        string Type { get; }

        /// <summary>``AWS::CodeBuild::ReportGroup.DeleteReports``.</summary>
        /// <remarks>
        /// [AWS::CodeBuild::ReportGroup.DeleteReports](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-reportgroup.html#cfn-codebuild-reportgroup-deletereports)
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("deleteReports", "{\"union\":{\"types\":[{\"primitive\":\"boolean\"},{\"fqn\":\"@aws-cdk/core.IResolvable\"}]}}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public object DeleteReports
        {
            // Because this getter has a body, implementers may leave DeleteReports out, and null
            // then means the value was not set. The type is object because the declared jsii type
            // is a union of a boolean and an IResolvable token, so callers must check which one
            // they got before casting.
            get => null;
        }

        /// <summary>``AWS::CodeBuild::ReportGroup.Name``.</summary>
        /// <remarks>
        /// [AWS::CodeBuild::ReportGroup.Name](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-reportgroup.html#cfn-codebuild-reportgroup-name)
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("name", "{\"primitive\":\"string\"}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public string Name
        {
            // Null marks the name as absent. Like the other optional members, the getter has a
            // default body, so implementers need not override it.
            get => null;
        }

        /// <summary>``AWS::CodeBuild::ReportGroup.Tags``.</summary>
        /// <remarks>
        /// [AWS::CodeBuild::ReportGroup.Tags](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-reportgroup.html#cfn-codebuild-reportgroup-tags)
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiProperty("tags", "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/core.CfnTag\"},\"kind\":\"array\"}}", true, false)]
        [Amazon.JSII.Runtime.Deputy.JsiiOptional]
        public Amazon.CDK.ICfnTag[] Tags
        {
            // The default is null, not an empty array, so code reading Tags must check for null
            // before iterating over it.
            get => null;
        }

        /// <summary>Properties for defining a `CfnReportGroup`.</summary>
        /// <remarks>
        /// [AWS::CodeBuild::ReportGroup](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-reportgroup.html)
        /// </remarks>
        [Amazon.JSII.Runtime.Deputy.JsiiTypeProxy(typeof(ICfnReportGroupProps), "@aws-cdk/aws-codebuild.CfnReportGroupProps")]
        internal sealed class _Proxy : Amazon.JSII.Runtime.Deputy.DeputyBase, Amazon.CDK.AWS.CodeBuild.ICfnReportGroupProps
        {
            /// <summary>
            /// The constructor is private, so no .NET code outside this class can call it. The
            /// JsiiTypeProxy attribute maps the interface to this class, which lets the runtime
            /// build a wrapper around a by-reference handle. DeputyBase keeps that handle for the
            /// getters below.
            /// </summary>
            private _Proxy(Amazon.JSII.Runtime.Deputy.ByRefValue reference): base(reference)
            {
            }

            /// <summary>``AWS::CodeBuild::ReportGroup.ExportConfig``.</summary>
            /// <remarks>
            /// [AWS::CodeBuild::ReportGroup.ExportConfig](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-reportgroup.html#cfn-codebuild-reportgroup-exportconfig)
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("exportConfig", "{\"union\":{\"types\":[{\"fqn\":\"@aws-cdk/core.IResolvable\"},{\"fqn\":\"@aws-cdk/aws-codebuild.CfnReportGroup.ReportExportConfigProperty\"}]}}", false, false)]
            public object ExportConfig
            {
                // The proxy has no field for this value; GetInstanceProperty reads it from the
                // wrapped runtime object. It comes back as object, and per the union in the
                // attribute it is either an IResolvable or a ReportExportConfigProperty.
                get => GetInstanceProperty<object>();
            }

            /// <summary>``AWS::CodeBuild::ReportGroup.Type``.</summary>
            /// <remarks>
            /// [AWS::CodeBuild::ReportGroup.Type](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-reportgroup.html#cfn-codebuild-reportgroup-type)
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("type", "{\"primitive\":\"string\"}", false, false)]
            public string Type
            {
                // Type is required in the interface, so the proxy has no fallback of its own and
                // returns whatever string the runtime object holds.
                get => GetInstanceProperty<string>();
            }

            /// <summary>``AWS::CodeBuild::ReportGroup.DeleteReports``.</summary>
            /// <remarks>
            /// [AWS::CodeBuild::ReportGroup.DeleteReports](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-reportgroup.html#cfn-codebuild-reportgroup-deletereports)
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("deleteReports", "{\"union\":{\"types\":[{\"primitive\":\"boolean\"},{\"fqn\":\"@aws-cdk/core.IResolvable\"}]}}", true, false)]
            public object DeleteReports
            {
                // Unlike the interface default, which is always null, this getter returns whatever
                // the runtime object holds. Per the attribute, that is a boolean or an IResolvable
                // token.
                get => GetInstanceProperty<object>();
            }

            /// <summary>``AWS::CodeBuild::ReportGroup.Name``.</summary>
            /// <remarks>
            /// [AWS::CodeBuild::ReportGroup.Name](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-reportgroup.html#cfn-codebuild-reportgroup-name)
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("name", "{\"primitive\":\"string\"}", true, false)]
            public string Name
            {
                // This override replaces the interface's null default, so a name set on the
                // runtime side is visible through the proxy.
                get => GetInstanceProperty<string>();
            }

            /// <summary>``AWS::CodeBuild::ReportGroup.Tags``.</summary>
            /// <remarks>
            /// [AWS::CodeBuild::ReportGroup.Tags](https://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codebuild-reportgroup.html#cfn-codebuild-reportgroup-tags)
            /// </remarks>
            [Amazon.JSII.Runtime.Deputy.JsiiOptional]
            [Amazon.JSII.Runtime.Deputy.JsiiProperty("tags", "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/core.CfnTag\"},\"kind\":\"array\"}}", true, false)]
            public Amazon.CDK.ICfnTag[] Tags
            {
                // The elements are typed as ICfnTag, matching the attribute's array collection
                // whose element type is CfnTag.
                get => GetInstanceProperty<Amazon.CDK.ICfnTag[]>();
            }
        }
    }
}
