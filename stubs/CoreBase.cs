// Stand-in for the HMI runtime's node classes (FTOptix.CoreBase); the runtime itself is not rebuilt.
using System;
using System.Collections.Generic;
using UAManagedCore;

namespace FTOptix.CoreBase
{
    /// <summary>A node of the runtime's tree: a root when it has no owner.</summary>
    public abstract class BaseNode : IUANode
    {
        private readonly List<BaseNode> children = new List<BaseNode>();

        public string BrowseName { get; set; }
        public string BrowsePath => Owner == null ? "" : Owner.Owner == null ? BrowseName : Owner.BrowsePath + "/" + BrowseName;
        public NodeId NodeId { get; } = new NodeId();
        public IUANode Owner { get; private set; }

        /// <summary>Creates a node of type T named browseName and adds it as a child.</summary>
        public T Add<T>(string browseName) where T : BaseNode, new()
        {
            var child = new T { BrowseName = browseName, Owner = this };
            children.Add(child);
            return child;
        }

        public IUANode Get(string path)
        {
            BaseNode node = this;
            foreach (var step in path.Split(new[] { '/', '.' }, StringSplitOptions.RemoveEmptyEntries))
                node = node?.children.Find(child => child.BrowseName == step);
            return node;
        }

        public T Get<T>(string path) where T : class => Get(path) as T;
        public IUAVariable GetVariable(string path) => Get<IUAVariable>(path);
        public IUAObject GetObject(string path) => Get<IUAObject>(path);
        public IUANode GetModel() => Owner?.Owner == null ? this : Owner.GetModel();

        public override string ToString() => BrowseName;
    }

    public class BaseObject : BaseNode, IUAObject
    {
    }

    public class BaseVariable : BaseNode, IUAVariable
    {
        public UAValue Value { get; set; }
    }
}
