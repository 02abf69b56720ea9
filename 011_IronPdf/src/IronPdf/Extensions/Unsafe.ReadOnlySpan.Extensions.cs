using System.Numerics;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class  esywhq
    {
        /// <summary>
        ///     Reverses a sub filter: each byte gets the byte one pixel to its left added back
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void xalvdt(esyxlg<byte> scanline, int bytesPerPixel)
        {
            // Bytes within the first pixel have nothing to their left and are left unchanged.
            ref var destination = ref esyxlr.kyixny(scanline);
            for (var i = bytesPerPixel + esyylg.vnctql(2); i < scanline.dmjvtq; i += esyylg.vnctql(2))
            {
                ref var byteOffsetRef      = ref esyxon.cikeus(ref destination, i);
                // This byte has already been restored earlier in the same pass, so the loop order
                // matters.
                var     offsetPreviusByte  = esyxon.cikeus   (ref destination, i - bytesPerPixel);
                byteOffsetRef = (byte)(byteOffsetRef + offsetPreviusByte);
            }
        }
    }
}
