// Stand-in for the Profinet IO controller, a device that is not available here. It holds, by group
// index, the input data that the IO devices send and the output data last handed to it, and
// exchanges nothing while it is closed.
using System.Collections.Generic;

namespace Profinet
{
    public static class Engine
    {
        /// <summary>Input data that the IO devices send, by input group index</summary>
        public static readonly Dictionary<int, byte[]> Inputs = new Dictionary<int, byte[]>();

        /// <summary>Output data last handed to the controller, by output group index</summary>
        public static readonly Dictionary<int, byte[]> Outputs = new Dictionary<int, byte[]>();

        private static bool m_Open;

        public static void Open() { m_Open = true; }

        public static void Close() { m_Open = false; }

        /// <summary>Fills zBuf with the input data of group zGroup</summary>
        public static void ReadInput(int zGroup, byte[] zBuf)
        {
            if (m_Open && Inputs.TryGetValue(zGroup, out byte[] data))
                System.Array.Copy(data, zBuf, System.Math.Min(data.Length, zBuf.Length));
        }

        /// <summary>Hands zBuf over as the output data of group zGroup</summary>
        public static void WriteOutput(int zGroup, byte[] zBuf)
        {
            if (m_Open)
                Outputs[zGroup] = (byte[])zBuf.Clone();
        }
    }
}
