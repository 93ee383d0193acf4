using System.ComponentModel;
using System.Linq;
using Amazon.JSII.Runtime.Deputy;
using Amazon.JSII.Runtime;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeBuild;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>A CodeBuild source credentials for BitBucket.</summary>
    [JsiiClass(typeof(BitBucketSourceCredentials), "@aws-cdk/aws-codebuild.BitBucketSourceCredentials", "[{\"name\":\"scope\",\"type\":{\"fqn\":\"constructs.Construct\"}},{\"name\":\"id\",\"type\":{\"primitive\":\"string\"}},{\"name\":\"props\",\"type\":{\"fqn\":\"@aws-cdk/aws-codebuild.BitBucketSourceCredentialsProps\"}}]")]
    public class BitBucketSourceCredentials: Amazon.CDK.Resource
    {
        /// <summary>
        /// Scope and id place the construct in the tree; the props give the username and the
        /// password of its AWS::CodeBuild::SourceCredential.
        /// </summary>
        public BitBucketSourceCredentials(Constructs.Construct scope, string id, Amazon.CDK.AWS.CodeBuild.IBitBucketSourceCredentialsProps props): base(new DeputyBase.DeputyProps(new object[]{scope, id, props}))
        {
            new CfnSourceCredential(this, "Resource", new CfnSourceCredentialProps
            {
                ServerType = "BITBUCKET",
                AuthType = "BASIC_AUTH",
                Username = props.Username.ToString(),
                Token = props.Password.ToString(),
            });
        }

        /// <summary>Used by jsii to construct an instance of this class from a Javascript-owned object reference</summary>
        /// <param name="reference">The Javascript-owned object reference</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected BitBucketSourceCredentials(ByRefValue reference): base(reference)
        {
        }

        /// <summary>Used by jsii to construct an instance of this class from DeputyProps</summary>
        /// <param name="props">The deputy props</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected BitBucketSourceCredentials(DeputyBase.DeputyProps props): base(props)
        {
        }
    }
}
