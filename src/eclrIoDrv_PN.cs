namespace Eclr.Pcos
{
    /// <summary>Profinet IO-Driver</summary>
    [System.Iec61131Lib.IODriver("eclrIoDrv_PN")]
    public class eclriodrv_pn : Eclr.DcgNonGeneric
    {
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

        }


        /// <summary>
        /// Open
        /// </summary>
        public void Open()                   /* open engine */
        {

        }

        /// <summary>
        /// Close
        /// </summary>
        public void Close()                  /* close engine */
        {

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

        }


        /// <summary>
        /// Prepares to read variables from specified group
        /// </summary>
        public void BeginReadGroup(int zIndex)
        {

        }


        /// <summary>
        /// Read sbyte value from IBuf image
        /// </summary>
        /// <returns>Value of variable from input image</returns>
        public sbyte ReadSByte(int zOffset)
        {
            // Every call returns 0 whatever zOffset is, so any signed 8-bit input read through
            // this driver is 0 in each task cycle, and task code cannot tell it from a real zero
            // on the bus.
            sbyte ret_sbyte = 0;

            return ret_sbyte;
        }

        /// <summary>
        /// Read short value from IBuf image
        /// </summary>
        /// <returns>Value of variable from input image</returns>
        public short ReadInt16(int zOffset)
        {
            // Returns 0 for any zOffset, so a 16-bit input reads as 0 even where its two bytes
            // would sit in the image.
            short ret_int16 = 0;

            return ret_int16;
        }

        /// <summary>
        /// Read (4 byte) int value from IBuf image
        /// </summary>
        /// <returns>Value of variable from input image</returns>
        public int ReadInt32(int zOffset)
        {
            // Returns 0 for any zOffset, including one near the end of the image where four bytes
            // would not fit, so an out-of-range offset raises no error here.
            int ret_int32 = 0;


            return ret_int32;
        }



        /// <summary>
        /// Read unsigned byte value from IBuf image
        /// </summary>
        /// <returns>Value of variable from input image</returns>
        public byte ReadByte(int zOffset)
        {
            // The same zero comes back for every offset, so an 8-bit unsigned input shows all bits
            // cleared.
            byte ret_byte = 0;

            return ret_byte;
        }

        /// <summary>
        /// Read ushort value from IBuf image
        /// </summary>
        /// <returns>Value of variable from input image</returns>
        public ushort ReadUInt16(int zOffset)
        {
            // Returns 0 for any zOffset, so a 16-bit unsigned input has all bits cleared.
            ushort ret_word = 0;

            return ret_word;
        }

        /// <summary>
        /// Read uint value from IBuf image
        /// </summary>
        /// <returns>Value of variable from input image</returns>
        public uint ReadUInt32(int zOffset)
        {
            // Returns 0 for any zOffset, so a 32-bit unsigned input has all bits cleared and any
            // status bits packed into it read as off.
            uint ret_dword = 0;

            return ret_dword;
        }

        /// <summary>
        /// Read a byte buffer (memcopy) from IBuf image
        /// </summary>
        public unsafe void ReadByteBuffer(int nOffset, byte* pBuffer, int nCount)
        {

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

        }


        /// <summary>
        /// Write sbyte value to OBuf image
        /// </summary>
        public void WriteSByte(int zOffset, sbyte zValue)
        {

        }

        /// <summary>
        /// Write short value to OBuf image
        /// </summary>
        public void WriteInt16(int zOffset, short zValue)
        {

        }

        /// <summary>
        /// Write (4 byte) int value to OBuf image
        /// </summary>
        public void WriteInt32(int zOffset, int zValue)
        {

        }



        /// <summary>
        /// Write unsigned byte value to OBuf image
        /// </summary>
        public void WriteByte(int zOffset, byte zValue)
        {

        }

        /// <summary>
        /// Write ushort value to OBuf image
        /// </summary>
        public void WriteUInt16(int zOffset, ushort zValue)
        {

        }

        /// <summary>
        /// Write uint value to OBuf image
        /// </summary>
        public void WriteUInt32(int zOffset, uint zValue)
        {

        }

        /// <summary>
        /// Write a byte buffer (memcopy) to OBuf image
        /// </summary>
        public unsafe void WriteByteBuffer(int nOffset, byte* pBuffer, int nCount)
        {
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

        }
    }
}
