/*
 * Tracks a stream's position, length, completion flag and checksum as mutable fields.
 */
namespace IronPdf.Extensions
{
    internal sealed class StreamProgress
    {
        public uint Position;
        public uint Length;
        public bool IsFinished;
        public uint Checksum;
    }
}
