/*
 * Continues the text chain toward ErrorTextStep04; only the seed is altered, while message and
 * error pass through unread unless the hash test returns first.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep03
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            // Unsigned modulo bounds seed before the threshold test.
            seed %= (ulong)(long)viveoj.abscdh(595);
            if (seed < (ulong)(long)viveoj.abscdh(596))
            {
                // The XOR can push seed past this step's modulus; ErrorTextStep04 reduces it again
                // with its own.
                if (seed % (ulong)(long)viveoj.abscdh(597) < (ulong)(long)viveoj.abscdh(78)) seed ^= (ulong)viveoj.abscdh(598);
                var hash = (seed % (ulong)(long)viveoj.abscdh(312)).ToString(viveoi.abscde(120488)).GetHashCode();
                if (new string((hash.ToString() + viveoi.abscde(120535)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    text = string.Format(viveoi.abscde(120536), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    return viveoj.abscdh(1) != 0;
                }
            }
            return ErrorTextStep04.TryGetText(seed, message, error, out text);
        }
    }
}
