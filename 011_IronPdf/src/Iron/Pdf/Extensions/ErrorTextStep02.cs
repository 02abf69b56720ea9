/*
 * Second text step, between ErrorTextStep01 and ErrorTextStep03: same reduce, optional XOR and
 * hash test, with its own constants and format strings.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep02
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed %= (ulong)(long)viveoj.abscdh(591);
            if (seed < (ulong)(long)viveoj.abscdh(592))
            {
                if (seed % (ulong)(long)viveoj.abscdh(593) < (ulong)(long)viveoj.abscdh(5)) seed ^= (ulong)viveoj.abscdh(594);
                var hash = (seed % (ulong)(long)viveoj.abscdh(158)).ToString(viveoi.abscde(120476)).GetHashCode();
                if (new string((hash.ToString() + viveoi.abscde(120459)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    // On this path message and error are ignored: the out text comes only from the
                    // reduced seed, and the result is whether viveoj.abscdh(1) is nonzero.
                    text = string.Format(viveoi.abscde(120460), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    return viveoj.abscdh(1) != 0;
                }
            }
            return ErrorTextStep03.TryGetText(seed, message, error, out text);
        }
    }
}
