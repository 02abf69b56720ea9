/*
 * Ten single-bit options whose union is All, 0x3337; without [Flags], other combinations print as
 * bare numbers.
 */
namespace IronPdf.Extensions
{
    internal enum OptionFlags
    {
        None = 0,
        Bit0 = 1,
        Bit1 = 2,
        Bit2 = 4,
        Bit4 = 0x10,
        Bit5 = 0x20,
        Bit8 = 0x100,
        Bit9 = 0x200,
        Bit12 = 0x1000,
        Bit13 = 0x2000,
        All = 0x3337
    }
}
