/*
 * Holds a filter block's start, length, next-window flag and parent value.
 */
namespace IronPdf.Extensions
{
    internal sealed class LegacyUnpackFilter
    {
        public uint BlockStart;
        public uint BlockLength;
        public bool NextWindow;
        public uint ParentFilter;
    }
}
