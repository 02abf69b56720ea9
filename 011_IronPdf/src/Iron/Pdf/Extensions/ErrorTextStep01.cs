/*
 * Reduces the incoming seed and tests a hash of it; a short hash string ends the lookup with text
 * formatted from the seed, otherwise ErrorTextStep02 continues with the altered seed.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep01
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed %= (ulong)(long)viveoj.abscdh(588);
            if (seed < (ulong)(long)viveoj.abscdh(589))
            {
                if (seed % (ulong)(long)viveoj.abscdh(429) < (ulong)(long)viveoj.abscdh(35)) seed ^= (ulong)viveoj.abscdh(590);
                var hash = (seed % (ulong)(long)viveoj.abscdh(468)).ToString(viveoi.abscde(120438)).GetHashCode();
                // Rebuilding the string from its characters keeps its length, so this compares the
                // length of hash text plus suffix with the threshold.
                if (new string((hash.ToString() + viveoi.abscde(120445)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    text = string.Format(viveoi.abscde(120421), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    return viveoj.abscdh(1) != 0;
                }
            }
            return ErrorTextStep02.TryGetText(seed, message, error, out text);
        }
    }
}
