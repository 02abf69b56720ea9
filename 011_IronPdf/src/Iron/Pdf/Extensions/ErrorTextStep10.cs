/*
 * Tenth of sixteen text steps: reduces the seed, may XOR it, and either returns text formatted
 * from it or forwards to ErrorTextStep11.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep10
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed %= (ulong)(long)viveoj.abscdh(626);
            if (seed < (ulong)(long)viveoj.abscdh(627))
            {
                if (seed % (ulong)(long)viveoj.abscdh(340) < (ulong)(long)viveoj.abscdh(25)) seed ^= (ulong)viveoj.abscdh(628);
                // The residue here is taken with the same index as the XOR bound above,
                // viveoj.abscdh(25).
                var hash = (seed % (ulong)(long)viveoj.abscdh(25)).ToString(viveoi.abscde(116758)).GetHashCode();
                // A hash string shorter than viveoj.abscdh(4) ends the chain at this step.
                if (new string((hash.ToString() + viveoi.abscde(116779)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    text = string.Format(viveoi.abscde(116780), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    return viveoj.abscdh(1) != 0;
                }
            }
            return ErrorTextStep11.TryGetText(seed, message, error, out text);
        }
    }
}
