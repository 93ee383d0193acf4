// Stand-in for the construct framework's value types (Amazon.CDK): secrets, durations, removal
// policies and tags.
namespace Amazon.CDK
{
    /// <summary>A secret, held as the text that CloudFormation resolves.</summary>
    public sealed class SecretValue
    {
        readonly string value;

        SecretValue(string value)
        {
            this.value = value;
        }

        public static SecretValue PlainText(string secret)
        {
            return new SecretValue(secret);
        }

        /// <summary>The SecretString of a Secrets Manager secret, as a dynamic reference.</summary>
        public static SecretValue SecretsManager(string secretId)
        {
            return new SecretValue("{{resolve:secretsmanager:" + secretId + ":SecretString:::}}");
        }

        public override string ToString()
        {
            return value;
        }
    }

    public sealed class Duration
    {
        readonly double minutes;

        Duration(double minutes)
        {
            this.minutes = minutes;
        }

        public static Duration Minutes(double amount)
        {
            return new Duration(amount);
        }

        public static Duration Hours(double amount)
        {
            return new Duration(amount * 60);
        }

        public double ToMinutes()
        {
            return minutes;
        }
    }

    public enum RemovalPolicy
    {
        DESTROY,
        RETAIN,
        SNAPSHOT
    }

    public interface ICfnTag
    {
        string Key { get; }

        string Value { get; }
    }

    public class CfnTag : ICfnTag
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
