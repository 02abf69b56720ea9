/*
 * Bundles two counters with five readonly arrays whose lengths come from xmuzqi.dmgoao, so every
 * instance gets the same fixed capacity.
 */
namespace IronPdf.Extensions
{
    sealed class HuffmanTable
    {
        public uint SymbolCount;
        public uint CodeBits;

        /// <summary>
        /// Only the array references are readonly, so callers must fill these arrays in place.
        /// </summary>
        public readonly uint[] ValueOffsets = new uint[xmuzqi.dmgoao(35)];
        public readonly uint[] MaxCodes = new uint[xmuzqi.dmgoao(35)];
        public readonly byte[] CodeSizes = new byte[xmuzqi.dmgoao(62)];
        public readonly ushort[] Codes = new ushort[xmuzqi.dmgoao(62)];
        public readonly ushort[] Values = new ushort[xmuzqi.dmgoao(4278)];
    }
}
