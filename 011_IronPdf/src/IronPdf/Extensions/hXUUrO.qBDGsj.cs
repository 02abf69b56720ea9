/*
 * Pairs two uint values with five arrays whose lengths come from ywnjqh.llstbb; none of the array
 * references can be replaced, but their elements can be written.
 */
namespace IronPdf.Extensions
{
    internal sealed class CodeTable
    {
        public uint FirstValue;
        public uint SecondValue;
        /// <summary>
        /// FirstOffsets and SecondOffsets share one length, so an index valid in one is valid in
        /// the other.
        /// </summary>
        public readonly uint[] FirstOffsets = new uint[ywnjqh.llstbb(37)];
        public readonly uint[] SecondOffsets = new uint[ywnjqh.llstbb(37)];
        /// <summary>
        /// Lengths and Codes also share one length, so they can be indexed together.
        /// </summary>
        public readonly byte[] Lengths = new byte[ywnjqh.llstbb(52)];
        public readonly ushort[] Codes = new ushort[ywnjqh.llstbb(52)];
        public readonly ushort[] Symbols = new ushort[ywnjqh.llstbb(2700)];
    }
}
