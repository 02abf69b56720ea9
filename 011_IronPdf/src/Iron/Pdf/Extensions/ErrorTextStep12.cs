/*
 * Twelfth text step with its own modulus, threshold, XOR and format constants; returns seed-based
 * text on a short hash, else calls ErrorTextStep13.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep12
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed %= (ulong)(long)viveoj.abscdh(634);
            if (seed < (ulong)(long)viveoj.abscdh(635))
            {
                // The XOR applies only when the residue under its divisor falls below the bound.
                if (seed % (ulong)(long)viveoj.abscdh(45) < (ulong)(long)viveoj.abscdh(25)) seed ^= (ulong)viveoj.abscdh(636);
                var hash = (seed % (ulong)(long)viveoj.abscdh(398)).ToString(viveoi.abscde(116839)).GetHashCode();
                if (new string((hash.ToString() + viveoi.abscde(116846)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    // Sets the out text on this path; on the other path ErrorTextStep13 assigns
                    // it.
                    text = string.Format(viveoi.abscde(116885), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    return viveoj.abscdh(1) != 0;
                }
            }
            return ErrorTextStep13.TryGetText(seed, message, error, out text);
        }
    }
}
