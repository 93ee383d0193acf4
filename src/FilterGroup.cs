using System.Linq;
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>An object that represents a group of filter conditions for a webhook.</summary>
    /// <remarks>Every condition in a given FilterGroup must be true in order for the whole group to be true.</remarks>
    [JsiiClass(typeof(FilterGroup), "@aws-cdk/aws-codebuild.FilterGroup")]
    public class FilterGroup: DeputyBase
    {
        FilterGroup(object[] filters): base(new DeputyBase.DeputyProps(new object[]{}))
        {
            Filters = filters;
        }

        /// <summary>The group's conditions as CloudFormation's WebhookFilter objects.</summary>
        internal object[] Filters { get; }

        /// <summary>Creates a new event FilterGroup that triggers on any of the provided actions.</summary>
        /// <param name="actions">the actions to trigger the webhook on.</param>
        [JsiiMethod("inEventOf", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.FilterGroup\"}}", "[{\"name\":\"actions\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.EventAction\"},\"variadic\":true}]")]
        public static FilterGroup InEventOf(params EventAction[] actions)
        {
            return new FilterGroup(new object[]{new { Type = "EVENT", Pattern = string.Join(", ", actions) }});
        }

        /// <summary>Create a new FilterGroup with an added condition: the event must affect the given branch.</summary>
        /// <param name="branchName">the name of the branch (can be a regular expression).</param>
        [JsiiMethod("andBranchIs", "{\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.FilterGroup\"}}", "[{\"name\":\"branchName\",\"type\":{\"primitive\":\"string\"}}]")]
        public virtual FilterGroup AndBranchIs(string branchName)
        {
            return new FilterGroup(Filters.Append(new { Type = "HEAD_REF", Pattern = $"^refs/heads/{branchName}$" }).ToArray());
        }
    }
}
