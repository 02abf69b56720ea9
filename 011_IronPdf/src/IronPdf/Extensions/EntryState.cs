/*
 * Records one entry's kind, start, length, flags and whether it is set.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class EntryState
    {
        public byte Kind;
        public uint Start;
        public uint Length;
        public byte Flags;
        public bool IsSet;
    }
}
