/*
 * Holds two uint counters and five arrays that are allocated once per instance and never change
 * size. The arrays are readonly, so their contents can change but the array references cannot be
 * replaced.
 */
namespace IronPdf.Extensions
{
    internal sealed class CodeTable {
        public uint Start;
        public uint Count;
        /// <summary>
        /// Limits and Bases are sized by the same ofoxdg.ryfcoj argument, and so are Lengths and
        /// Symbols.
        /// </summary>
        public readonly uint[] Limits = new uint[ofoxdg.ryfcoj(35)];
        public readonly uint[] Bases = new uint[ofoxdg.ryfcoj(35)];
        public readonly byte[] Lengths = new byte[ofoxdg.ryfcoj(53)];
        public readonly ushort[] Symbols = new ushort[ofoxdg.ryfcoj(53)];
        public readonly ushort[] Lookup = new ushort[ofoxdg.ryfcoj(377)];
    }
}
