// Stand-in for the HMI runtime's NetLogic API (FTOptix.NetLogic); the runtime itself is not rebuilt.
using System;
using FTOptix.CoreBase;

namespace FTOptix.NetLogic
{
    /// <summary>Script logic: a node under its owner, started and stopped by the runtime.</summary>
    public abstract class BaseNetLogic : BaseObject
    {
        public virtual void Start()
        {
        }

        public virtual void Stop()
        {
        }
    }

    /// <summary>Marks a method that the runtime calls when the widget holding the logic is pressed.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ExportMethodAttribute : Attribute
    {
    }
}
