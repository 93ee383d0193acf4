// Stand-in for the construct framework's core (Amazon.CDK): the app, stacks, resources and
// CloudFormation resources of the construct tree, and synthesis into CloudFormation templates.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK
{
    /// <summary>A construct of this framework.</summary>
    public class Construct : Constructs.Construct
    {
        public Construct(Constructs.Construct scope, string id) : base(scope, id)
        {
        }

        protected Construct(ByRefValue reference) : base(reference)
        {
        }

        protected Construct(DeputyProps props) : base(props)
        {
        }

        internal static IEnumerable<Constructs.Construct> Descendants(Constructs.Construct construct)
        {
            return construct.Children.SelectMany(child => Descendants(child).Prepend(child));
        }
    }

    /// <summary>The root of a construct tree.</summary>
    public class App : Construct
    {
        public App() : base(null, "")
        {
        }

        /// <summary>Writes each stack's template into a new folder as &lt;stack name&gt;.template.json and returns the folder.</summary>
        public string Synth()
        {
            var directory = Directory.CreateTempSubdirectory("cdk.out.").FullName;
            foreach (var stack in Descendants(this).OfType<Stack>())
            {
                File.WriteAllText(System.IO.Path.Combine(directory, stack.StackName + ".template.json"), stack.Template());
            }
            return directory;
        }
    }

    /// <summary>Where a stack is deployed.</summary>
    public class Environment
    {
        public string Account { get; set; }

        public string Region { get; set; }
    }

    public class StackProps
    {
        public Environment Env { get; set; }
    }

    /// <summary>A unit of deployment: one CloudFormation template.</summary>
    public class Stack : Construct
    {
        public Stack(Constructs.Construct scope, string id, StackProps props = null) : base(scope, id)
        {
            Account = props?.Env?.Account ?? Token.Ref("AWS::AccountId");
            Region = props?.Env?.Region ?? Token.Ref("AWS::Region");
        }

        public string Account { get; }

        public string Region { get; }

        public string StackName => Id;

        /// <summary>The stack that holds the construct.</summary>
        public static Stack Of(Constructs.Construct construct)
        {
            return construct as Stack ?? Of(construct.Scope ?? throw new InvalidOperationException($"'{construct.Path}' is not in a stack."));
        }

        internal string Template()
        {
            var resources = new JsonObject();
            foreach (var resource in Descendants(this).OfType<CfnResource>())
            {
                resources[resource.LogicalId] = resource.Render();
            }
            return new JsonObject { ["Resources"] = resources }.ToJsonString(Token.JsonOptions);
        }
    }

    /// <summary>A construct of a higher level that makes CloudFormation resources.</summary>
    public abstract class Resource : Construct
    {
        protected Resource(Constructs.Construct scope, string id) : base(scope, id)
        {
        }

        protected Resource(ByRefValue reference) : base(reference)
        {
        }

        /// <summary>Takes the scope and the id from the first two arguments.</summary>
        protected Resource(DeputyProps props) : base(props)
        {
        }
    }

    /// <summary>One resource of a CloudFormation template.</summary>
    public class CfnResource : Construct
    {
        readonly string type;
        readonly object properties;
        string deletionPolicy;

        /// <summary>The properties are rendered when the template is written.</summary>
        public CfnResource(Constructs.Construct scope, string id, string type, object properties) : base(scope, id)
        {
            this.type = type;
            this.properties = properties;
        }

        /// <summary>What Ref gives for this resource, as a string.</summary>
        public string Ref => Token.AsString(() => new Dictionary<string, object> { ["Ref"] = LogicalId });

        /// <summary>An attribute of this resource, as a string.</summary>
        public string GetAtt(string attributeName)
        {
            return Token.AsString(() => new Dictionary<string, object> { ["Fn::GetAtt"] = new[] { LogicalId, attributeName } });
        }

        public void ApplyRemovalPolicy(RemovalPolicy policy)
        {
            deletionPolicy = policy == RemovalPolicy.DESTROY ? "Delete" : policy == RemovalPolicy.RETAIN ? "Retain" : "Snapshot";
        }

        /// <summary>The path below the stack without its other characters, and a hash of that path.</summary>
        internal string LogicalId
        {
            get
            {
                var path = Path.Substring(Stack.Of(this).Path.Length + 1);
                var hash = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(path)), 0, 4);
                return Regex.Replace(path, "[^A-Za-z0-9]", "") + hash;
            }
        }

        internal JsonObject Render()
        {
            var resource = new JsonObject { ["Type"] = type, ["Properties"] = Token.Render(properties) ?? new JsonObject() };
            if (deletionPolicy != null)
            {
                resource["DeletionPolicy"] = deletionPolicy;
            }
            return resource;
        }
    }
}
