/*
 * Plain record of a filter's type, block range, channel count and next-window flag.
 */
namespace IronPdf.Extensions
{
    internal sealed class UnpackFilter
    {
        public byte Type;
        public uint BlockStart;
        public uint BlockLength;
        public byte Channels;
        public bool NextWindow;
    }
}
