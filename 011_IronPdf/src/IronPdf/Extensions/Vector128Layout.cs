using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    [StructLayout(LayoutKind.Explicit)]
    internal struct Vector128Layout
    {
        [FieldOffset(0)]
        internal byte Byte0;

        [FieldOffset(1)]
        internal byte Byte1;

        [FieldOffset(2)]
        internal byte Byte2;

        [FieldOffset(3)]
        internal byte Byte3;

        [FieldOffset(4)]
        internal byte Byte4;

        [FieldOffset(5)]
        internal byte Byte5;

        [FieldOffset(6)]
        internal byte Byte6;

        [FieldOffset(7)]
        internal byte Byte7;

        [FieldOffset(8)]
        internal byte Byte8;

        [FieldOffset(9)]
        internal byte Byte9;

        [FieldOffset(10)]
        internal byte Byte10;

        [FieldOffset(11)]
        internal byte Byte11;

        [FieldOffset(12)]
        internal byte Byte12;

        [FieldOffset(13)]
        internal byte Byte13;

        [FieldOffset(14)]
        internal byte Byte14;

        [FieldOffset(15)]
        internal byte Byte15;

        /// <summary>
        /// Signed bytes alias the unsigned ones at equal offsets, so setting SByte0 to -1 reads
        /// back as Byte0 = 255.
        /// </summary>
        [FieldOffset(0)]
        internal sbyte SByte0;

        [FieldOffset(1)]
        internal sbyte SByte1;

        [FieldOffset(2)]
        internal sbyte SByte2;

        [FieldOffset(3)]
        internal sbyte SByte3;

        [FieldOffset(4)]
        internal sbyte SByte4;

        [FieldOffset(5)]
        internal sbyte SByte5;

        [FieldOffset(6)]
        internal sbyte SByte6;

        [FieldOffset(7)]
        internal sbyte SByte7;

        [FieldOffset(8)]
        internal sbyte SByte8;

        [FieldOffset(9)]
        internal sbyte SByte9;

        [FieldOffset(10)]
        internal sbyte SByte10;

        [FieldOffset(11)]
        internal sbyte SByte11;

        [FieldOffset(12)]
        internal sbyte SByte12;

        [FieldOffset(13)]
        internal sbyte SByte13;

        [FieldOffset(14)]
        internal sbyte SByte14;

        [FieldOffset(15)]
        internal sbyte SByte15;

        /// <summary>
        /// Each 16-bit field spans two bytes, so UInt16_1 at offset 2 covers Byte2 and Byte3; on
        /// little-endian, Byte2 = 0x34 and Byte3 = 0x12 read as 0x1234.
        /// </summary>
        [FieldOffset(0)]
        internal ushort UInt16_0;

        [FieldOffset(2)]
        internal ushort UInt16_1;

        [FieldOffset(4)]
        internal ushort UInt16_2;

        [FieldOffset(6)]
        internal ushort UInt16_3;

        [FieldOffset(8)]
        internal ushort UInt16_4;

        [FieldOffset(10)]
        internal ushort UInt16_5;

        [FieldOffset(12)]
        internal ushort UInt16_6;

        [FieldOffset(14)]
        internal ushort UInt16_7;

        [FieldOffset(0)]
        internal short Int16_0;

        [FieldOffset(2)]
        internal short Int16_1;

        [FieldOffset(4)]
        internal short Int16_2;

        [FieldOffset(6)]
        internal short Int16_3;

        [FieldOffset(8)]
        internal short Int16_4;

        [FieldOffset(10)]
        internal short Int16_5;

        [FieldOffset(12)]
        internal short Int16_6;

        [FieldOffset(14)]
        internal short Int16_7;

        [FieldOffset(0)]
        internal uint UInt32_0;

        [FieldOffset(4)]
        internal uint UInt32_1;

        [FieldOffset(8)]
        internal uint UInt32_2;

        [FieldOffset(12)]
        internal uint UInt32_3;

        /// <summary>
        /// Setting Int32_0 to -1 makes Byte0 to Byte3 all 0xFF and reads back as UInt32_0 =
        /// 4294967295.
        /// </summary>
        [FieldOffset(0)]
        internal int Int32_0;

        [FieldOffset(4)]
        internal int Int32_1;

        [FieldOffset(8)]
        internal int Int32_2;

        [FieldOffset(12)]
        internal int Int32_3;

        [FieldOffset(0)]
        internal ulong UInt64_0;

        [FieldOffset(8)]
        internal ulong UInt64_1;

        [FieldOffset(0)]
        internal long Int64_0;

        [FieldOffset(8)]
        internal long Int64_1;

        /// <summary>
        /// Floats share bits with the 32-bit integers: Single0 = 1.0f reads as UInt32_0 =
        /// 0x3F800000 under IEEE 754.
        /// </summary>
        [FieldOffset(0)]
        internal float Single0;

        [FieldOffset(4)]
        internal float Single1;

        [FieldOffset(8)]
        internal float Single2;

        [FieldOffset(12)]
        internal float Single3;

        /// <summary>
        /// Double0 overlays UInt64_0 and also Single0 with Single1; Double1 covers the upper eight
        /// bytes.
        /// </summary>
        [FieldOffset(0)]
        internal double Double0;

        [FieldOffset(8)]
        internal double Double1;
    }
}
