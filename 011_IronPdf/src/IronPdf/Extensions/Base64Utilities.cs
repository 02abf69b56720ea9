/*
 * Holds helpers for sizing and building Base64 data: GetMaxDecodedLength and GetMaxEncodedLength
 * check a length and scale it into a buffer size, while the private helpers pack source bytes into
 * one int and map its bit fields through a lookup table. All arithmetic constants come from
 * oqlkwl.mkhgyn, so only the layout of the computations is visible here.
 */
using System.Runtime.CompilerServices;


namespace IronPdf.Extensions
{
    internal static class Base64Utilities
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int GetMaxDecodedLength(int length)
        {
            // Negative lengths take the oqljwf.cdseeo path with ExceptionArgument.length before
            // any arithmetic.
            if (length < 0)
            {
                oqljwf.cdseeo(ExceptionArgument.length);
            }
            // The result is the input shifted right and then multiplied, so it is a group count
            // times a per-group size.
            return (length >> oqlkwl.mkhgyn(2)) * oqlkwl.mkhgyn(3);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void WriteThreeLowOrderBytes(ref byte destination, int value)
        {
            // Each write stores a shifted copy of value truncated to a byte, at destination and
            // the next two offsets reached through oqljzv.Add.
            destination = (byte)(value >> oqlkwl.mkhgyn(35));
            oqljzv.Add(ref destination, oqlkwl.mkhgyn(1)) = (byte)(value >> oqlkwl.mkhgyn(4));
            oqljzv.Add(ref destination, oqlkwl.mkhgyn(2)) = (byte)value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int GetMaxEncodedLength(int length)
        {
            // The uint casts turn any negative length into a very large value, so one comparison
            // rejects both negatives and lengths above the bound.
            if ((uint)length > (uint)oqlkwl.mkhgyn(2277))
            {
                oqljwf.cdseeo(ExceptionArgument.length);
            }
            return (length + oqlkwl.mkhgyn(2)) / oqlkwl.mkhgyn(3) * oqlkwl.mkhgyn(13);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static int EncodeThreeBytes(ref byte source, ref byte encodingMap)
        {
            // Three consecutive source bytes are shifted and ORed into one int so that its bit
            // fields can be sliced below.
            int num = (int)(source << oqlkwl.mkhgyn(35) | oqljzv.Add(ref source, oqlkwl.mkhgyn(1)) << oqlkwl.mkhgyn(4) | oqljzv.Add(ref source, oqlkwl.mkhgyn(2)));
            // Four slices of num index encodingMap, and the looked-up bytes are packed into one
            // int by shifts.
            return (int)oqljzv.Add(ref encodingMap, num >> oqlkwl.mkhgyn(79)) | (int)oqljzv.Add(ref encodingMap, num >> oqlkwl.mkhgyn(32) & oqlkwl.mkhgyn(113)) << oqlkwl.mkhgyn(35) | (int)oqljzv.Add(ref encodingMap, num & oqlkwl.mkhgyn(113)) << oqlkwl.mkhgyn(84) | (int)oqljzv.Add(ref encodingMap, num >> oqlkwl.mkhgyn(75) & oqlkwl.mkhgyn(113)) << oqlkwl.mkhgyn(4);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static int EncodeOneByteAndPad(ref byte source, ref byte encodingMap)
        {
            int num = (int)(source << oqlkwl.mkhgyn(4));
            // Only two table lookups are made for a single byte, and the two constant terms ORed
            // in fill the remaining positions.
            return (int)oqljzv.Add(ref encodingMap, num >> oqlkwl.mkhgyn(14)) | (int)oqljzv.Add(ref encodingMap, num >> oqlkwl.mkhgyn(13) & oqlkwl.mkhgyn(113)) << oqlkwl.mkhgyn(4) | oqlkwl.mkhgyn(2279) | oqlkwl.mkhgyn(2278);
        }

        private static readonly sbyte[] DecodingMap;

        private static readonly byte[] EncodingMap;

        /// <summary>
        /// 61 is the ASCII code of '='.
        /// </summary>
        private const byte EncodingPad = 61;

        private const int MaximumEncodeLength = 1610612733;
    }
}
