/*
 * Cache variant whose CloudFormation property object carries only the NO_CACHE type.
 */
namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Caching turned off.</summary>
    internal sealed class NoCache: Cache
    {
        internal override object Property => new { Type = "NO_CACHE" };
    }
}
