// Stand-in for the constructs library: the construct tree (scope, id, path, children).
using System;
using System.Collections.Generic;
using System.Linq;
using Amazon.JSII.Runtime.Deputy;

namespace Constructs
{
    /// <summary>A node of the construct tree.</summary>
    public class Construct : DeputyBase
    {
        readonly List<Construct> children = new List<Construct>();

        public Construct(Construct scope, string id) : this(new DeputyProps(new object[] { scope, id }))
        {
        }

        protected Construct(ByRefValue reference) : base(reference)
        {
        }

        /// <summary>Takes the scope and the id from the first two arguments.</summary>
        protected Construct(DeputyProps props) : base(props)
        {
            Scope = (Construct)props.Arguments[0];
            Id = (string)props.Arguments[1] ?? "";
            if (Scope == null)
            {
                return;
            }
            if (Scope.children.Any(child => child.Id == Id))
            {
                throw new ArgumentException($"There is already a construct with id '{Id}' in '{Scope.Path}'.");
            }
            Scope.children.Add(this);
        }

        public Construct Scope { get; }

        public string Id { get; }

        /// <summary>The ids from the root down to this construct, joined by '/'; the root's is empty.</summary>
        public string Path => Scope == null ? "" : Scope.Scope == null ? Id : Scope.Path + "/" + Id;

        public IReadOnlyList<Construct> Children => children;
    }
}
