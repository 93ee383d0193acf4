using System.Linq;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>A cache kept on the build host, in the given modes.</summary>
    internal sealed class LocalCache: Cache
    {
        readonly LocalCacheMode[] modes;

        public LocalCache(LocalCacheMode[] modes)
        {
            this.modes = modes;
        }

        internal override object Property => new { Type = "LOCAL", Modes = modes.Select(mode => $"LOCAL_{mode}_CACHE").ToArray() };
    }
}
