/*
 * Mutable record of a tagged span with offset, length, width and a set flag, with no logic of its
 * own.
 */
namespace IronPdf.Extensions
{
    internal sealed class ByteSegment
    {
        public byte Tag;

        public uint Offset;

        public uint Length;

        public byte Width;

        public bool IsSet;
    }
}
