// Stand-in for the KMS constructs (Amazon.CDK.AWS.KMS): an existing key, by ARN, and the grant on it.
using Amazon.CDK.AWS.IAM;

namespace Amazon.CDK.AWS.KMS
{
    public interface IKey
    {
        string KeyArn { get; }

        void GrantEncryptDecrypt(IRole role);
    }

    public class Key : IKey
    {
        Key(string keyArn)
        {
            KeyArn = keyArn;
        }

        public string KeyArn { get; }

        public static IKey FromKeyArn(Constructs.Construct scope, string id, string keyArn)
        {
            return new Key(keyArn);
        }

        public void GrantEncryptDecrypt(IRole role)
        {
            var actions = new[] { "kms:Decrypt", "kms:Encrypt", "kms:ReEncrypt*", "kms:GenerateDataKey*" };
            role.AddToPrincipalPolicy(new PolicyStatement(new PolicyStatementProps { Actions = actions, Resources = new[] { KeyArn } }));
        }
    }
}
