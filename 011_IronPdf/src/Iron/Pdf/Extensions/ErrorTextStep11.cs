/*
 * Reduces and hash-tests the seed between ErrorTextStep10 and ErrorTextStep12; message and error
 * reach later steps unread when the test does not return.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep11
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed %= (ulong)(long)viveoj.abscdh(629);
            // A residue at or above this threshold bypasses the XOR and hash and is forwarded as
            // is.
            if (seed < (ulong)(long)viveoj.abscdh(630))
            {
                if (seed % (ulong)(long)viveoj.abscdh(631) < (ulong)(long)viveoj.abscdh(80)) seed ^= (ulong)viveoj.abscdh(632);
                var hash = (seed % (ulong)(long)viveoj.abscdh(633)).ToString(viveoi.abscde(116803)).GetHashCode();
                if (new string((hash.ToString() + viveoi.abscde(116801)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    // Message and error play no part in the text on this path.
                    text = string.Format(viveoi.abscde(116808), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    return viveoj.abscdh(1) != 0;
                }
            }
            return ErrorTextStep12.TryGetText(seed, message, error, out text);
        }
    }
}
