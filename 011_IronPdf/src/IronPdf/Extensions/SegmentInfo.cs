/*
 * Mutable record of one segment's code, span and bits, without validation.
 */
namespace IronPdf.Extensions
{
    internal sealed class SegmentInfo
    {
        public byte Code;
        public uint Start;
        public uint Length;
        public byte Bits;
        public bool IsSet;
    }
}
