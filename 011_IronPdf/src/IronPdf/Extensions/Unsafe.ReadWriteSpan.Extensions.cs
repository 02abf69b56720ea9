using System.Numerics;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class  esywhr
    {
        /// <summary>
        ///     Reverses an up filter: each byte gets the matching byte of the row above added back
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void eivovg(esyxlg<byte> scanline, esyxlg<byte> previousScanline)
        {
            ref var destination = ref esyxlr.kyixny(scanline);
            ref var source      = ref esyxlr.kyixny(previousScanline);
            // previousScanline is read at the same offsets as scanline, so it must be at least as
            // long.
            for (var i = esyylg.vnctql(2); i < scanline.dmjvtq; i += esyylg.vnctql(2))
            {
                ref var destinationRef = ref esyxon.cikeus(ref destination, i);
                var     sourceRef      = esyxon.cikeus   (ref source,      i);
                // The byte addition wraps modulo 256, as the filter requires.
                destinationRef = (byte)(destinationRef + sourceRef);
            }
        }
    }
}
