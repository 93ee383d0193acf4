// Stand-in for the S3 constructs (Amazon.CDK.AWS.S3): an existing bucket, by name, and the grants
// on it.
using Amazon.CDK.AWS.IAM;

namespace Amazon.CDK.AWS.S3
{
    public interface IBucket
    {
        string BucketName { get; }

        string BucketArn { get; }

        void GrantRead(IRole role);

        void GrantWrite(IRole role);

        void GrantReadWrite(IRole role);
    }

    public class Bucket : IBucket
    {
        static readonly string[] ReadActions = { "s3:GetObject*", "s3:GetBucket*", "s3:List*" };
        static readonly string[] WriteActions = { "s3:PutObject", "s3:DeleteObject*", "s3:Abort*" };

        Bucket(string bucketName)
        {
            BucketName = bucketName;
        }

        public string BucketName { get; }

        /// <summary>
        /// The partition is fixed to aws here, while the CDK uses the stack's partition token.
        /// </summary>
        public string BucketArn => "arn:aws:s3:::" + BucketName;

        public static IBucket FromBucketName(Constructs.Construct scope, string id, string bucketName)
        {
            return new Bucket(bucketName);
        }

        public void GrantRead(IRole role)
        {
            Grant(role, ReadActions);
        }

        public void GrantWrite(IRole role)
        {
            Grant(role, WriteActions);
        }

        public void GrantReadWrite(IRole role)
        {
            Grant(role, [.. ReadActions, .. WriteActions]);
        }

        void Grant(IRole role, string[] actions)
        {
            role.AddToPrincipalPolicy(new PolicyStatement(new PolicyStatementProps { Actions = actions, Resources = new[] { BucketArn, BucketArn + "/*" } }));
        }
    }
}
