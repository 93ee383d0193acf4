using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Properties for the BitBucket Source that a CodeBuild Project uses.</summary>
    [JsiiInterface(nativeType: typeof(IBitBucketSourceProps), fullyQualifiedName: "@aws-cdk/aws-codebuild.BitBucketSourceProps")]
    public interface IBitBucketSourceProps : ISourceProps
    {
        /// <summary>The BitBucket account/user that owns the repo.</summary>
        [JsiiProperty(name: "owner", typeJson: "{\"primitive\":\"string\"}")]
        string Owner
        {
            get;
        }

        /// <summary>The BitBucket repository name.</summary>
        [JsiiProperty(name: "repo", typeJson: "{\"primitive\":\"string\"}")]
        string Repo
        {
            get;
        }

        /// <summary>The branch or reference to use for this build.</summary>
        [JsiiProperty(name: "branchOrRef", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        [JsiiOptional]
        string BranchOrRef
        {
            get
            {
                return null;
            }
        }

        /// <summary>The user-defined name of the build which will appear in the CI status of the BitBucket commit.</summary>
        [JsiiProperty(name: "buildStatusName", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        [JsiiOptional]
        string BuildStatusName
        {
            get
            {
                return null;
            }
        }

        /// <summary>The target URL which will appear in the CI status of the BitBucket commit.</summary>
        [JsiiProperty(name: "buildStatusUrl", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        [JsiiOptional]
        string BuildStatusUrl
        {
            get
            {
                return null;
            }
        }

        /// <summary>The depth of history to clone.</summary>
        [JsiiProperty(name: "cloneDepth", typeJson: "{\"primitive\":\"number\"}", isOptional: true)]
        [JsiiOptional]
        double? CloneDepth
        {
            get
            {
                return null;
            }
        }

        /// <summary>Whether to fetch submodules while cloning git repo.</summary>
        [JsiiProperty(name: "fetchSubmodules", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        [JsiiOptional]
        bool? FetchSubmodules
        {
            get
            {
                return null;
            }
        }

        /// <summary>Whether to report the build status to BitBucket.</summary>
        [JsiiProperty(name: "reportBuildStatus", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        [JsiiOptional]
        bool? ReportBuildStatus
        {
            get
            {
                return null;
            }
        }

        /// <summary>Whether to create a webhook that will trigger a build every push to your project's BitBucketsource repository.</summary>
        [JsiiProperty(name: "webhook", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        [JsiiOptional]
        bool? Webhook
        {
            get
            {
                return null;
            }
        }

        /// <summary>The types of events that will trigger a CodeBuild build.</summary>
        [JsiiProperty(name: "webhookFilters", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"@aws-cdk/aws-codebuild.FilterGroup\"},\"kind\":\"array\"}}", isOptional: true)]
        [JsiiOptional]
        FilterGroup[] WebhookFilters
        {
            get
            {
                return null;
            }
        }

        /// <summary>Whether the webhook starts a batch build instead of a single build.</summary>
        [JsiiProperty(name: "webhookTriggersBatchBuild", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        [JsiiOptional]
        bool? WebhookTriggersBatchBuild
        {
            get
            {
                return null;
            }
        }
    }
}
