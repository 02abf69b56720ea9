/*
 * Mutable class pairing a uint span with a flag and a value.
 */
namespace IronPdf.Extensions
{
    internal class RangeEntry {
        public uint Start;
        public uint End;
        public bool Flag;
        public uint Value;
    }
}
