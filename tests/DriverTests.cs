/*
 * Runs one input cycle and one output cycle of the Profinet driver against the static Engine
 * dictionaries. The tests check that typed reads decode a group's image little-endian at byte
 * offsets, and that writes build the image the engine receives.
 */
using System;
using System.Iec61131Lib;
using Eclr.Pcos;
using Profinet;
using Xunit;

public class DriverTests
{
    // SINT -123, USINT 254, INT 0x1234, UINT 0xABCD, DINT 0x12345678, UDINT 0xDEADBEEF, then 01 02
    private static readonly byte[] Image =
        { 0x85, 0xFE, 0x34, 0x12, 0xCD, 0xAB, 0x78, 0x56, 0x34, 0x12, 0xEF, 0xBE, 0xAD, 0xDE, 0x01, 0x02 };

    /// <summary>
    /// With sizes 4 and 16, reading or writing group 1 shows that the driver picks the group by
    /// index.
    /// </summary>
    private static IOGroup[] TwoGroups() => new[] { new IOGroup { Size = 4 }, new IOGroup { Size = 16 } };

    [Fact]
    public unsafe void InputCycleReadsTheCurrentGroupsImage()
    {
        // Group 0 holds other bytes, so reading it instead of group 1 would fail the asserts.
        Engine.Inputs[0] = new byte[] { 9, 9, 9, 9 };
        Engine.Inputs[1] = Image;
        var driver = new eclriodrv_pn();
        driver.Init(TwoGroups(), new IOGroup[0]);
        driver.Open();
        driver.BeginReadAll();
        driver.BeginReadGroup(1);

        Assert.Equal(-123, driver.ReadSByte(0));
        Assert.Equal(254, driver.ReadByte(1));
        Assert.Equal(0x1234, driver.ReadInt16(2));
        Assert.Equal(0xABCD, driver.ReadUInt16(4));
        Assert.Equal(0x12345678, driver.ReadInt32(6));
        Assert.Equal(0xDEADBEEF, driver.ReadUInt32(10));
        byte[] rest = new byte[2];
        fixed (byte* p = rest) driver.ReadByteBuffer(14, p, 2);
        Assert.Equal(new byte[] { 1, 2 }, rest);
        // Four bytes from offset 13 reach byte 17, past the 16-byte group, so the read is expected
        // to throw.
        Assert.ThrowsAny<ArgumentException>(() => driver.ReadInt32(13));
    }

    [Fact]
    public unsafe void OutputCycleHandsEachGroupsImageToTheEngine()
    {
        var driver = new eclriodrv_pn();
        driver.Init(new IOGroup[0], TwoGroups());
        driver.Open();
        driver.BeginWriteAll();
        driver.BeginWriteGroup(1);
        driver.WriteSByte(0, -123);
        driver.WriteByte(1, 254);
        driver.WriteInt16(2, 0x1234);
        driver.WriteUInt16(4, 0xABCD);
        driver.WriteInt32(6, 0x12345678);
        driver.WriteUInt32(10, 0xDEADBEEF);
        byte[] rest = { 1, 2 };
        fixed (byte* p = rest) driver.WriteByteBuffer(14, p, 2);
        driver.EndWriteGroup();
        driver.EndWriteAll();

        Assert.Equal(Image, Engine.Outputs[1]);
        // Group 0 was never written, yet its 4-byte zeroed image is expected to reach the engine
        // too.
        Assert.Equal(new byte[4], Engine.Outputs[0]);
    }
}
