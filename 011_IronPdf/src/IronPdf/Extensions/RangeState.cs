/*
 * Holds a uint range's start and end, an active flag and a count.
 */
namespace IronPdf.Extensions
{
    internal sealed class RangeState
    {
        public uint Start;
        public uint End;
        public bool IsActive;
        public uint Count;
    }
}
