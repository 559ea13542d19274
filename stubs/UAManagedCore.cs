// Stand-in for the HMI runtime's core API (UAManagedCore); the runtime itself is not rebuilt.
using System;
using System.Threading;

namespace UAManagedCore
{
    /// <summary>Identifies a node; every node gets a fresh one when it is created.</summary>
    public class NodeId
    {
        private static int last;
        private readonly int id = Interlocked.Increment(ref last);

        public override string ToString() => $"ns=1;i={id}";
    }

    /// <summary>The value of a variable: a NodeId or a string.</summary>
    public class UAValue
    {
        private readonly object value;

        private UAValue(object value) => this.value = value;

        public static implicit operator UAValue(NodeId value) => value == null ? null : new UAValue(value);
        public static implicit operator UAValue(string value) => value == null ? null : new UAValue(value);
        public static implicit operator NodeId(UAValue value) => (NodeId)value?.value;
        public static implicit operator string(UAValue value) => value?.value.ToString();

        public override string ToString() => value.ToString();
    }

    public interface IUANode
    {
        string BrowseName { get; }
        /// <summary>Browse names from the top-level node down to this one, joined by '/'.</summary>
        string BrowsePath { get; }
        NodeId NodeId { get; }
        IUANode Owner { get; }
        /// <summary>The node at a path relative to this one, steps separated by '/' or '.'; null if missing.</summary>
        IUANode Get(string path);
        T Get<T>(string path) where T : class;
        IUAVariable GetVariable(string path);
        IUAObject GetObject(string path);
        /// <summary>The top-level node on the owner chain.</summary>
        IUANode GetModel();
    }

    public interface IUAObject : IUANode
    {
    }

    public interface IUAVariable : IUANode
    {
        /// <summary>Null while never set.</summary>
        UAValue Value { get; set; }
    }

    /// <summary>Writes one line a message, with its level, on standard output.</summary>
    public static class Log
    {
        public static void Error(string message) => Console.WriteLine($"Error: {message}");
        public static void Info(string message) => Console.WriteLine($"Info: {message}");
        public static void Debug(string message) => Console.WriteLine($"Debug: {message}");
    }

    /// <summary>Maps a class to its object type; the runtime creates the type by this Guid.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class MapTypeAttribute : Attribute
    {
        public string NamespaceUri { get; set; }
        public string Guid { get; set; }
    }
}
