/*
 * Second-to-last text step: same reduce, optional XOR and hash test, forwarding the seed, message
 * and error to ErrorTextStep16 when it does not return.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep15
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed %= (ulong)(long)viveoj.abscdh(645);
            // Only residues below this threshold reach the XOR and hash test.
            if (seed < (ulong)(long)viveoj.abscdh(646))
            {
                if (seed % (ulong)(long)viveoj.abscdh(647) < (ulong)(long)viveoj.abscdh(77)) seed ^= (ulong)viveoj.abscdh(648);
                var hash = (seed % (ulong)(long)viveoj.abscdh(649)).ToString(viveoi.abscde(116962)).GetHashCode();
                // Rebuilding the string keeps its length, so this is a length check on hash text
                // plus suffix.
                if (new string((hash.ToString() + viveoi.abscde(116969)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    text = string.Format(viveoi.abscde(117523), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    return viveoj.abscdh(1) != 0;
                }
            }
            return ErrorTextStep16.TryGetText(seed, message, error, out text);
        }
    }
}
