/*
 * Mutable record of a span given by offset and length, carrying a uint value and a set flag.
 */
namespace IronPdf.Extensions
{
    internal sealed class UIntSegment
    {
        public uint Offset;

        public uint Length;

        public bool IsSet;

        public uint Value;
    }
}
