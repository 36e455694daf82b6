using System;
using System.Iec61131Lib;

namespace Example
{
    /// <summary>
    /// Plays the PLC runtime's part: one input and one output group of the size of the bytes given
    /// as hex, one task cycle through the driver, then the output data that the engine received.
    /// </summary>
    public static class Program
    {
        public static unsafe void Main(string[] args)
        {
            byte[] input = Array.ConvertAll(args, a => Convert.ToByte(a, 16));
            Profinet.Engine.Inputs[0] = input;

            var driver = new Eclr.Pcos.eclriodrv_pn();
            driver.Init(new[] { new IOGroup { Size = input.Length } }, new[] { new IOGroup { Size = input.Length } });
            driver.Open();

            // task cycle: read the inputs
            driver.Prolog(null);
            driver.BeginReadAll();
            driver.BeginReadGroup(0);
            sbyte sint = driver.ReadSByte(0);
            byte usint = driver.ReadByte(1);
            short int16 = driver.ReadInt16(2);
            ushort uint16 = driver.ReadUInt16(4);
            int dint = driver.ReadInt32(6);
            uint udint = driver.ReadUInt32(10);
            int nRest = input.Length - 14;
            byte* pRest = stackalloc byte[nRest];
            if (nRest > 0)
                driver.ReadByteBuffer(14, pRest, nRest);
            driver.EndReadGroup();
            driver.EndReadAll();

            // the task
            Console.WriteLine($"SINT {sint}, USINT {usint}, INT {int16}, UINT {uint16}, DINT {dint}, UDINT {udint}");

            // write the outputs
            driver.BeginWriteAll();
            driver.BeginWriteGroup(0);
            driver.WriteSByte(0, sint);
            driver.WriteByte(1, usint);
            driver.WriteInt16(2, int16);
            driver.WriteUInt16(4, uint16);
            driver.WriteInt32(6, dint);
            driver.WriteUInt32(10, udint);
            if (nRest > 0)
                driver.WriteByteBuffer(14, pRest, nRest);
            driver.EndWriteGroup();
            driver.EndWriteAll();
            driver.Epilog(null);
            driver.Close();

            Console.WriteLine("Output: " + BitConverter.ToString(Profinet.Engine.Outputs[0]).Replace('-', ' '));
        }
    }
}
