/*
 * Holds a build spec map and renders it on demand as indented JSON or as YAML; being immediate,
 * the rendered text is the spec itself.
 */
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using YamlDotNet.Serialization;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>A build spec held in the project, rendered from a map as JSON or as YAML.</summary>
    internal sealed class ObjectBuildSpec: BuildSpec
    {
        static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        readonly IDictionary<string, object> spec;
        readonly bool yaml;

        public ObjectBuildSpec(IDictionary<string, object> spec, bool yaml)
        {
            this.spec = spec;
            this.yaml = yaml;
        }

        public override bool IsImmediate => true;

        public override string ToBuildSpec()
        {
            // Quoting necessary strings keeps "0.2" quoted in YAML, so it stays a string.
            return yaml ? new SerializerBuilder().WithQuotingNecessaryStrings(true).Build().Serialize(spec) : JsonSerializer.Serialize(spec, JsonOptions);
        }
    }
}
