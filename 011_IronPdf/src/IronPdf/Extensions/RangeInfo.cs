/*
 * Mutable record of a range's position, size, flag and remaining amount.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class RangeInfo
    {
        public uint Position;
        public uint Size;
        public bool Flag;
        public uint Remaining;
    }
}
