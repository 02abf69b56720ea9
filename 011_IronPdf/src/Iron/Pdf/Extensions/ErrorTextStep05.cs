/*
 * Filters the seed between ErrorTextStep04 and ErrorTextStep06; a residue at or above the
 * threshold skips the hash test and is forwarded unchanged.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep05
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed %= (ulong)(long)viveoj.abscdh(602);
            if (seed < (ulong)(long)viveoj.abscdh(603))
            {
                if (seed % (ulong)(long)viveoj.abscdh(604) < (ulong)(long)viveoj.abscdh(80)) seed ^= (ulong)viveoj.abscdh(605);
                var hash = (seed % (ulong)(long)viveoj.abscdh(606)).ToString(viveoi.abscde(116999)).GetHashCode();
                // When the hash text plus suffix is shorter than viveoj.abscdh(4), the chain stops
                // here and returns text formatted from seed.
                if (new string((hash.ToString() + viveoi.abscde(117040)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    text = string.Format(viveoi.abscde(117049), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    return viveoj.abscdh(1) != 0;
                }
            }
            return ErrorTextStep06.TryGetText(seed, message, error, out text);
        }
    }
}
