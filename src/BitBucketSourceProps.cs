using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Properties for the BitBucket Source that a CodeBuild Project uses.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.BitBucketSourceProps")]
    public class BitBucketSourceProps: IBitBucketSourceProps, ISourceProps
    {
        /// <summary>The BitBucket account/user that owns the repo.</summary>
        [JsiiProperty("owner", "{\"primitive\":\"string\"}")]
        public string Owner
        {
            // Owner and Repo are the only required members; every other property is nullable and
            // left out when unset.
            get;
            set;
        }

        /// <summary>The BitBucket repository name.</summary>
        [JsiiProperty("repo", "{\"primitive\":\"string\"}")]
        public string Repo
        {
            get;
            set;
        }

        /// <summary>The branch or reference to use for this build.</summary>
        [JsiiOptional]
        [JsiiProperty("branchOrRef", "{\"primitive\":\"string\"}", isOptional: true)]
        public string BranchOrRef
        {
            // Null leaves the choice of branch to the default behaviour on the JavaScript side.
            get;
            set;
        }

        /// <summary>The user-defined name of the build which will appear in the CI status of the BitBucket commit.</summary>
        [JsiiOptional]
        [JsiiProperty("buildStatusName", "{\"primitive\":\"string\"}", isOptional: true)]
        public string BuildStatusName
        {
            get;
            set;
        }

        /// <summary>The target URL which will appear in the CI status of the BitBucket commit.</summary>
        [JsiiOptional]
        [JsiiProperty("buildStatusUrl", "{\"primitive\":\"string\"}", isOptional: true)]
        public string BuildStatusUrl
        {
            get;
            set;
        }

        /// <summary>The depth of history to clone.</summary>
        [JsiiOptional]
        [JsiiProperty("cloneDepth", "{\"primitive\":\"number\"}", isOptional: true)]
        public double? CloneDepth
        {
            // A double because the JavaScript number type has no integer form; whole values are
            // expected for a depth.
            get;
            set;
        }

        /// <summary>Whether to fetch submodules while cloning git repo.</summary>
        [JsiiOptional]
        [JsiiProperty("fetchSubmodules", "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? FetchSubmodules
        {
            get;
            set;
        }

        /// <summary>Whether to report the build status to BitBucket.</summary>
        [JsiiOptional]
        [JsiiProperty("reportBuildStatus", "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? ReportBuildStatus
        {
            // Nullable bool: null differs from false, since an unset value lets the JavaScript
            // side apply its default.
            get;
            set;
        }

        /// <summary>Whether to create a webhook that will trigger a build every push to your project's BitBucketsource repository.</summary>
        [JsiiOptional]
        [JsiiProperty("webhook", "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? Webhook
        {
            get;
            set;
        }

        /// <summary>The types of events that will trigger a CodeBuild build.</summary>
        [JsiiOptional]
        [JsiiProperty("webhookFilters", "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.FilterGroup\"},\"kind\":\"array\"}}", isOptional: true)]
        public FilterGroup[] WebhookFilters
        {
            // Only applies when a webhook is created; the array is marshalled element by element
            // as FilterGroup values.
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty("webhookTriggersBatchBuild", "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? WebhookTriggersBatchBuild
        {
            // Optional, with no summary in the metadata; null means not set.
            get;
            set;
        }

        /// <summary>- The source identifier.</summary>
        [JsiiOptional]
        [JsiiProperty("identifier", "{\"primitive\":\"string\"}", isOptional: true)]
        public string Identifier
        {
            // Optional; null leaves the source without an identifier.
            get;
            set;
        }
    }
}
