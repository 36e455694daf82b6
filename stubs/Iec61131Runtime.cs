// Stand-in for the types that the PLC runtime hands to its IO drivers. The runtime is a host
// program that is not available here; example/ plays its part.
namespace Eclr
{
    /// <summary>Object that the runtime's scheduler calls at task beginning, change and end</summary>
    public abstract class DcgNonGeneric
    {
        public abstract bool Prolog(object o);
        public abstract void Change(object o);
        public abstract void Epilog(object o);
    }
}

namespace System.Iec61131Lib
{
    /// <summary>Names the IO driver by which the runtime loads it</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class IODriverAttribute : Attribute
    {
        public IODriverAttribute(string zName)
        {
        }
    }

    /// <summary>IO group of the runtime</summary>
    public class IOGroup
    {
        /// <summary>Size of the group's process image in bytes</summary>
        public int Size { get; set; }
    }
}
