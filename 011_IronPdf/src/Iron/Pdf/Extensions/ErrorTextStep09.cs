/*
 * Carries the text lookup from ErrorTextStep08 to ErrorTextStep10 unless its hash test returns
 * first with text built from the seed.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep09
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed %= (ulong)(long)viveoj.abscdh(621);
            if (seed < (ulong)(long)viveoj.abscdh(622))
            {
                // The XOR can leave seed above this modulus; ErrorTextStep10 reduces it again.
                if (seed % (ulong)(long)viveoj.abscdh(623) < (ulong)(long)viveoj.abscdh(80)) seed ^= (ulong)viveoj.abscdh(624);
                var hash = (seed % (ulong)(long)viveoj.abscdh(625)).ToString(viveoi.abscde(117214)).GetHashCode();
                if (new string((hash.ToString() + viveoi.abscde(117236)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    text = string.Format(viveoi.abscde(117245), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    // The result is whether viveoj.abscdh(1) is nonzero; the caller receives it
                    // together with the seed-based text.
                    return viveoj.abscdh(1) != 0;
                }
            }
            return ErrorTextStep10.TryGetText(seed, message, error, out text);
        }
    }
}
