/*
 * Sixth link in the text chain, the same in shape as its neighbors, ending either in seed-based
 * text or in a call to ErrorTextStep07 with the current seed.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep06
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed %= (ulong)(long)viveoj.abscdh(607);
            if (seed < (ulong)(long)viveoj.abscdh(608))
            {
                // The XOR applies only when the residue under this divisor falls below its bound.
                if (seed % (ulong)(long)viveoj.abscdh(609) < (ulong)(long)viveoj.abscdh(25)) seed ^= (ulong)viveoj.abscdh(249);
                var hash = (seed % (ulong)(long)viveoj.abscdh(610)).ToString(viveoi.abscde(117075)).GetHashCode();
                if (new string((hash.ToString() + viveoi.abscde(117085)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    // The out parameter is assigned on both paths, here directly and otherwise by
                    // the called step.
                    text = string.Format(viveoi.abscde(117062), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    return viveoj.abscdh(1) != 0;
                }
            }
            return ErrorTextStep07.TryGetText(seed, message, error, out text);
        }
    }
}
