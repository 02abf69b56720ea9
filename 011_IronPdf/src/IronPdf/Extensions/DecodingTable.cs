/*
 * Stores one table's bit width and mask beside five arrays, each allocated once at construction
 * and never replaced because the fields are readonly.
 */
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class DecodingTable
    {
        public uint TableBits;
        public uint TableMask;
        public readonly uint[] Limits = new uint[oqlkwl.mkhgyn(35)];
        public readonly uint[] Offsets = new uint[oqlkwl.mkhgyn(35)];
        public readonly byte[] CodeLengths = new byte[oqlkwl.mkhgyn(53)];
        /// <summary>
        /// CodeLengths and Symbols are sized by the same call with the same argument.
        /// </summary>
        public readonly ushort[] Symbols = new ushort[oqlkwl.mkhgyn(53)];
        public readonly ushort[] FastLookup = new ushort[oqlkwl.mkhgyn(377)];
    }
}
