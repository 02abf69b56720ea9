/*
 * Fourteenth text step: reduces and tests the seed, returning text formatted from it on a short
 * hash and otherwise passing everything to ErrorTextStep15.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep14
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed %= (ulong)(long)viveoj.abscdh(641);
            if (seed < (ulong)(long)viveoj.abscdh(642))
            {
                if (seed % (ulong)(long)viveoj.abscdh(643) < (ulong)(long)viveoj.abscdh(26)) seed ^= (ulong)viveoj.abscdh(644);
                // Residue and format pattern together determine the string that is hashed.
                var hash = (seed % (ulong)(long)viveoj.abscdh(2)).ToString(viveoi.abscde(116950)).GetHashCode();
                if (new string((hash.ToString() + viveoi.abscde(116957)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    // Uses the reduced, possibly XORed seed; the input message is not part of the
                    // text.
                    text = string.Format(viveoi.abscde(116932), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    return viveoj.abscdh(1) != 0;
                }
            }
            return ErrorTextStep15.TryGetText(seed, message, error, out text);
        }
    }
}
