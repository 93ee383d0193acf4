/*
 * Turns BitBucket source props into the CloudFormation source block and, when a webhook is wanted,
 * its build triggers. Bind may also change the project it is given, because batch webhook builds
 * enable batch builds on it.
 */
using System.Linq;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>A BitBucket repository as the source, with an optional webhook that starts builds.</summary>
    internal sealed class BitBucketSource: Source
    {
        readonly IBitBucketSourceProps props;

        public BitBucketSource(IBitBucketSourceProps props): base(props)
        {
            this.props = props;
        }

        public override bool BadgeSupported => true;

        public override string Type => "BITBUCKET";

        public override ISourceConfig Bind(Amazon.CDK.Construct scope, IProject project)
        {
            // When no filter groups are given, an empty array is used, so Length can be tested
            // without a null check.
            var filters = props.WebhookFilters ?? new FilterGroup[0];
            CfnProject.ProjectTriggersProperty triggers = null;
            // An explicit Webhook setting wins. When it is unset, any filter group turns the
            // webhook on, so Webhook false with filters gives no triggers.
            if (props.Webhook ?? filters.Length > 0)
            {
                var batch = props.WebhookTriggersBatchBuild == true;
                if (batch)
                {
                    // This adds the project's batch role and its BuildBatchConfig.
                    project.EnableBatchBuilds();
                }
                // An empty filter list renders as null FilterGroups, and BuildType is set only for
                // batch builds.
                triggers = new CfnProject.ProjectTriggersProperty
                {
                    Webhook = true,
                    FilterGroups = filters.Length == 0 ? null : filters.Select(filter => filter.Filters).ToArray(),
                    BuildType = batch ? "BUILD_BATCH" : null,
                };
            }
            return new SourceConfig
            {
                SourceProperty = new CfnProject.SourceProperty
                {
                    Type = Type,
                    SourceIdentifier = Identifier,
                    Location = $"https://bitbucket.org/{props.Owner}/{props.Repo}.git",
                    GitCloneDepth = props.CloneDepth,
                    GitSubmodulesConfig = props.FetchSubmodules == null ? null : new { props.FetchSubmodules },
                    ReportBuildStatus = props.ReportBuildStatus,
                    BuildStatusConfig = props.BuildStatusName == null && props.BuildStatusUrl == null ? null : new { Context = props.BuildStatusName, TargetUrl = props.BuildStatusUrl },
                },
                SourceVersion = props.BranchOrRef,
                BuildTriggers = triggers,
            };
        }
    }
}
