using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Amazon.CDK;

/// <summary>Reads the resources of a synthesized template.</summary>
static class Synth
{
    public static JsonObject[] Resources(JsonObject template, string type)
    {
        return template["Resources"].AsObject().Select(pair => pair.Value.AsObject()).Where(resource => (string)resource["Type"] == type).ToArray();
    }

    /// <summary>The properties of the one resource of the type.</summary>
    public static JsonObject Properties(JsonObject template, string type)
    {
        return Resources(template, type).Single()["Properties"].AsObject();
    }

    /// <summary>The documents of the policies attached to roles (to the role with the logical id, when given), as JSON text.</summary>
    public static string Policies(JsonObject template, string roleId = null)
    {
        return string.Join("\n", Resources(template, "AWS::IAM::Policy")
            .Where(policy => roleId == null || Json(policy["Properties"]["Roles"]) == "[{\"Ref\":\"" + roleId + "\"}]")
            .Select(policy => Json(policy["Properties"]["PolicyDocument"])));
    }

    public static string Json(JsonNode node)
    {
        return node?.ToJsonString();
    }
}

/// <summary>A new app with one stack in it, named Stack.</summary>
class TestStack
{
    public readonly App App = new App();
    public readonly Stack Stack;

    public TestStack()
    {
        Stack = new Stack(App, "Stack");
    }

    /// <summary>Synthesizes the app as a user would, and reads the stack's template back.</summary>
    public JsonObject Template()
    {
        return JsonNode.Parse(File.ReadAllText(Path.Combine(App.Synth(), "Stack.template.json"))).AsObject();
    }
}
