/*
 * Eighth text step: modulo, threshold gate, optional XOR and hash-length test decide between
 * returning seed-based text and calling ErrorTextStep09.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep08
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed %= (ulong)(long)viveoj.abscdh(616);
            // Only residues below this threshold reach the hash test; larger ones pass straight on
            // to ErrorTextStep09.
            if (seed < (ulong)(long)viveoj.abscdh(617))
            {
                if (seed % (ulong)(long)viveoj.abscdh(618) < (ulong)(long)viveoj.abscdh(80)) seed ^= (ulong)viveoj.abscdh(619);
                var hash = (seed % (ulong)(long)viveoj.abscdh(620)).ToString(viveoi.abscde(117149)).GetHashCode();
                if (new string((hash.ToString() + viveoi.abscde(117131)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    // Text here depends on seed alone, so the message does not appear in it.
                    text = string.Format(viveoi.abscde(117132), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    return viveoj.abscdh(1) != 0;
                }
            }
            return ErrorTextStep09.TryGetText(seed, message, error, out text);
        }
    }
}
