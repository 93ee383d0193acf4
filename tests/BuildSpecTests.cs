/*
 * Checks the three build spec forms: a map rendered as JSON, the same map rendered as YAML, and a
 * file name in the source. The first two are immediate and the file name is not.
 */
using System.Collections.Generic;
using Amazon.CDK.AWS.CodeBuild;
using Xunit;

public class BuildSpecTests
{
    /// <summary>
    /// The "0.2" string and the &amp;&amp; command exercise quoting and escaping in both renderers.
    /// </summary>
    static readonly Dictionary<string, object> Spec = new Dictionary<string, object>
    {
        ["version"] = "0.2",
        ["phases"] = new Dictionary<string, object> { ["build"] = new Dictionary<string, object> { ["commands"] = new[] { "make && make test" } } },
    };

    [Fact]
    public void FromObjectRendersTheMapAsJson()
    {
        var spec = BuildSpec.FromObject(Spec);

        Assert.True(spec.IsImmediate);
        // Line endings are normalised to \n, so the expected text holds on every platform.
        Assert.Equal("{\n  \"version\": \"0.2\",\n  \"phases\": {\n    \"build\": {\n      \"commands\": [\n        \"make && make test\"\n      ]\n    }\n  }\n}", spec.ToBuildSpec().Replace("\r\n", "\n"));
    }

    [Fact]
    public void FromObjectToYamlRendersTheMapAsYaml()
    {
        var spec = BuildSpec.FromObjectToYaml(Spec);

        Assert.True(spec.IsImmediate);
        Assert.Equal("version: \"0.2\"\nphases:\n  build:\n    commands:\n    - make && make test\n", spec.ToBuildSpec().Replace("\r\n", "\n"));
    }

    [Fact]
    public void FromSourceFilenameNamesTheFile()
    {
        var spec = BuildSpec.FromSourceFilename("ci/buildspec.yml");

        Assert.False(spec.IsImmediate);
        // The file name comes back unchanged as the spec text.
        Assert.Equal("ci/buildspec.yml", spec.ToBuildSpec());
    }
}
