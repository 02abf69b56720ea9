/*
 * Reduces and tests the seed on its way from ErrorTextStep06 to ErrorTextStep08; message and error
 * are only forwarded, never read, in this step.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep07
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed %= (ulong)(long)viveoj.abscdh(611);
            if (seed < (ulong)(long)viveoj.abscdh(612))
            {
                if (seed % (ulong)(long)viveoj.abscdh(613) < (ulong)(long)viveoj.abscdh(35)) seed ^= (ulong)viveoj.abscdh(614);
                // The residue is formatted with a pattern before hashing, so that pattern shapes
                // the hash.
                var hash = (seed % (ulong)(long)viveoj.abscdh(615)).ToString(viveoi.abscde(117109)).GetHashCode();
                if (new string((hash.ToString() + viveoi.abscde(117091)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    // Formatting uses the reduced, possibly XORed seed, not the value passed in.
                    text = string.Format(viveoi.abscde(117092), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    return viveoj.abscdh(1) != 0;
                }
            }
            return ErrorTextStep08.TryGetText(seed, message, error, out text);
        }
    }
}
