/*
 * Pairs two scalar values with five lookup arrays, all allocated when an instance is built.
 */
namespace IronPdf.Extensions
{
    internal sealed class DecodeTable
    {
        public uint MaxNumber;
        public uint QuickBits;
        /// <summary>
        /// DecodeLengths and DecodePositions get their sizes from the same call argument.
        /// </summary>
        public readonly uint[] DecodeLengths = new uint[seyvvw.vgnykc(37)];
        public readonly uint[] DecodePositions = new uint[seyvvw.vgnykc(37)];
        public readonly byte[] QuickLengths = new byte[seyvvw.vgnykc(52)];
        public readonly ushort[] QuickNumbers = new ushort[seyvvw.vgnykc(52)];
        public readonly ushort[] DecodeNumbers = new ushort[seyvvw.vgnykc(2701)];
    }
}
