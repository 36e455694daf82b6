namespace Eclr.Pcos
{
    /// <summary>Profinet IO-Driver</summary>
    [System.Iec61131Lib.IODriver("eclrIoDrv_PN")]
    public class eclriodrv_pn : Eclr.DcgNonGeneric
    {
        private byte[][] m_IBufs;   /* input image per input group */
        private byte[][] m_OBufs;   /* output image per output group */
        private byte[] m_IBuf;      /* current input image */
        private byte[] m_OBuf;      /* current output image */

        /// <summary>
        /// Constructor
        /// </summary>
        public eclriodrv_pn()
        {
        }


        /// <summary>
        /// Destructor
        /// </summary>
        ~eclriodrv_pn()
        {
        }


        /// <summary>
        /// Initializes the driver
        /// </summary>
        public void Init(System.Iec61131Lib.IOGroup[] zInputGroups, System.Iec61131Lib.IOGroup[] zOutputGroups)
        {
            m_IBufs = System.Array.ConvertAll(zInputGroups, g => new byte[g.Size]);
            m_OBufs = System.Array.ConvertAll(zOutputGroups, g => new byte[g.Size]);
        }


        /// <summary>
        /// Open
        /// </summary>
        public void Open()                   /* open engine */
        {
            Profinet.Engine.Open();
        }

        /// <summary>
        /// Close
        /// </summary>
        public void Close()                  /* close engine */
        {
            Profinet.Engine.Close();
        }


        /// <summary>
        /// Method executed by scheduler at task beginning
        /// </summary>
        public override bool Prolog(object o) { return true; }


        /// <summary>
        /// Method executed by scheduler at task change
        /// </summary>
        public override void Change(object o) { }


        /// <summary>
        /// Method executed by scheduler at task end
        /// </summary>
        public override void Epilog(object o) { }


        /// <summary>
        /// Prepares to read all IO-Groups
        /// </summary>
        public void BeginReadAll()
        {
            for (int i = 0; i < m_IBufs.Length; i++)
                Profinet.Engine.ReadInput(i, m_IBufs[i]);
        }


        /// <summary>
        /// Prepares to read variables from specified group
        /// </summary>
        public void BeginReadGroup(int zIndex)
        {
            m_IBuf = m_IBufs[zIndex];
        }


        /// <summary>
        /// Read sbyte value from IBuf image
        /// </summary>
        /// <returns>Value of variable from input image</returns>
        public sbyte ReadSByte(int zOffset)
        {
            sbyte ret_sbyte = (sbyte)m_IBuf[zOffset];

            return ret_sbyte;
        }

        /// <summary>
        /// Read short value from IBuf image
        /// </summary>
        /// <returns>Value of variable from input image</returns>
        public short ReadInt16(int zOffset)
        {
            short ret_int16 = System.BitConverter.ToInt16(m_IBuf, zOffset);

            return ret_int16;
        }

        /// <summary>
        /// Read (4 byte) int value from IBuf image
        /// </summary>
        /// <returns>Value of variable from input image</returns>
        public int ReadInt32(int zOffset)
        {
            int ret_int32 = System.BitConverter.ToInt32(m_IBuf, zOffset);


            return ret_int32;
        }



        /// <summary>
        /// Read unsigned byte value from IBuf image
        /// </summary>
        /// <returns>Value of variable from input image</returns>
        public byte ReadByte(int zOffset)
        {
            byte ret_byte = m_IBuf[zOffset];

            return ret_byte;
        }

        /// <summary>
        /// Read ushort value from IBuf image
        /// </summary>
        /// <returns>Value of variable from input image</returns>
        public ushort ReadUInt16(int zOffset)
        {
            ushort ret_word = System.BitConverter.ToUInt16(m_IBuf, zOffset);

            return ret_word;
        }

        /// <summary>
        /// Read uint value from IBuf image
        /// </summary>
        /// <returns>Value of variable from input image</returns>
        public uint ReadUInt32(int zOffset)
        {
            uint ret_dword = System.BitConverter.ToUInt32(m_IBuf, zOffset);

            return ret_dword;
        }

        /// <summary>
        /// Read a byte buffer (memcopy) from IBuf image
        /// </summary>
        public unsafe void ReadByteBuffer(int nOffset, byte* pBuffer, int nCount)
        {
            System.Runtime.InteropServices.Marshal.Copy(m_IBuf, nOffset, (System.IntPtr)pBuffer, nCount);
        }



        /// <summary>
        /// Finish reading an input process image group
        /// </summary>
        public void EndReadGroup()
        {
        }


        /// <summary>
        /// Finish reading of all input process image groups
        /// </summary>
        public void EndReadAll()
        {

        }



        /// <summary>
        /// Prepares to write all IO-Groups
        /// </summary>
        public void BeginWriteAll()
        {

        }


        /// <summary>
        /// Prepares to write variables to specified group
        /// </summary>
        public void BeginWriteGroup(int zIndex)
        {
            m_OBuf = m_OBufs[zIndex];
        }


        /// <summary>
        /// Write sbyte value to OBuf image
        /// </summary>
        public void WriteSByte(int zOffset, sbyte zValue)
        {
            m_OBuf[zOffset] = (byte)zValue;
        }

        /// <summary>
        /// Write short value to OBuf image
        /// </summary>
        public void WriteInt16(int zOffset, short zValue)
        {
            System.BitConverter.GetBytes(zValue).CopyTo(m_OBuf, zOffset);
        }

        /// <summary>
        /// Write (4 byte) int value to OBuf image
        /// </summary>
        public void WriteInt32(int zOffset, int zValue)
        {
            System.BitConverter.GetBytes(zValue).CopyTo(m_OBuf, zOffset);
        }



        /// <summary>
        /// Write unsigned byte value to OBuf image
        /// </summary>
        public void WriteByte(int zOffset, byte zValue)
        {
            m_OBuf[zOffset] = zValue;
        }

        /// <summary>
        /// Write ushort value to OBuf image
        /// </summary>
        public void WriteUInt16(int zOffset, ushort zValue)
        {
            System.BitConverter.GetBytes(zValue).CopyTo(m_OBuf, zOffset);
        }

        /// <summary>
        /// Write uint value to OBuf image
        /// </summary>
        public void WriteUInt32(int zOffset, uint zValue)
        {
            System.BitConverter.GetBytes(zValue).CopyTo(m_OBuf, zOffset);
        }

        /// <summary>
        /// Write a byte buffer (memcopy) to OBuf image
        /// </summary>
        public unsafe void WriteByteBuffer(int nOffset, byte* pBuffer, int nCount)
        {
            System.Runtime.InteropServices.Marshal.Copy((System.IntPtr)pBuffer, m_OBuf, nOffset, nCount);
        }



        /// <summary>
        /// Finish writing an output process image group
        /// </summary>
        public void EndWriteGroup()
        {
        }


        /// <summary>
        /// Finish writing of all output process image groups
        /// </summary>
        public void EndWriteAll()
        {
            for (int i = 0; i < m_OBufs.Length; i++)
                Profinet.Engine.WriteOutput(i, m_OBufs[i]);
        }
    }
}
