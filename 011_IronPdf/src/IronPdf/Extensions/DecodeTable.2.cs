/*
 * Groups the arrays of one decoding table. Each array is allocated when the object is constructed,
 * so a new table starts zero-filled and is then filled in place.
 */
namespace IronPdf.Extensions
{
    internal sealed class DecodeTable
    {
        public uint Start;
        public uint Count;
        public readonly uint[] UpperBounds = new uint[esyylg.vnctql(36)];
        public readonly uint[] Offsets = new uint[esyylg.vnctql(36)];
        public readonly byte[] Lengths = new byte[esyylg.vnctql(49)];
        public readonly ushort[] Symbols = new ushort[esyylg.vnctql(49)];
        public readonly ushort[] Lookup = new ushort[esyylg.vnctql(3084)];
    }
}
