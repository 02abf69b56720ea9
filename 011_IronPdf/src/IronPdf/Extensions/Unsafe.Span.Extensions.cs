/*
 * Undoes an averaging filter on one scanline in place, using the previous scanline. Bytes up to
 * bytesPerPixel have no left neighbour, so they get only a shifted byte from above added back.
 * Each later byte gets the shifted sum of its left neighbour and the byte above, computed by
 * frncwv.
 */
using System.Numerics;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class  esywhm
    {
        /// <summary>
        ///     Reverses an average filter: each byte gets the average of its left neighbour
        ///     and the byte above it added back
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void frncwt(esyxlg<byte>    scanline, esyxlg<byte> previousScanline, int bytesPerPixel)
        {
            ref var destination = ref esyxlr.kyixny(scanline);
            ref var source      = ref esyxlr.kyixny(previousScanline);
            var i = esyylg.vnctql(2);
            for (; i <= bytesPerPixel; i += esyylg.vnctql(2))
            {
                ref var destinationRef = ref esyxon.cikeus(ref destination, i);
                var     sourceRef      = esyxon.cikeus   (ref source,      i);
                destinationRef = (byte)(destinationRef + (sourceRef >> esyylg.vnctql(2)));
            }
            // Continues from where the first loop stopped. It reads the left byte from
            // destination, which earlier iterations have already restored, so the pass must run
            // left to right.
            for (; i < scanline.dmjvtq; i += esyylg.vnctql(2))
            {
                ref var destinationRef = ref esyxon.cikeus(ref destination, i);
                var     leftByte       = esyxon.cikeus   (ref destination, i - bytesPerPixel);
                var     sourceRef      = esyxon.cikeus   (ref source,      i);
                // The cast to byte wraps the sum modulo 256.
                destinationRef = (byte)(destinationRef + frncwv(leftByte, sourceRef));
            }
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static   int frncwv(byte left,           byte above)
        {
            var    value1 = left;
            var    value2 = above;
            // Adding as int keeps the carry before the shift, so 200 plus 100 gives 300 rather
            // than wrapping to 44.
            return (value1 + value2) >> esyylg.vnctql(2);
        }
    }
}
