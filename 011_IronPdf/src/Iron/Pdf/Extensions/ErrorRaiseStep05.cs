/*
 * Filters the seed once more between ErrorRaiseStep04 and ErrorRaiseStep06: a reduced seed at or
 * above the threshold skips the hash test and is forwarded as is.
 */
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorRaiseStep05
    {
        internal static void Forward(ulong seed, string message, PdfiumError error)
        {
            seed %= (ulong)(long)viveoj.abscdh(672);
            if (seed < (ulong)(long)viveoj.abscdh(673))
            {
                if (seed % (ulong)(long)viveoj.abscdh(674) < (ulong)(long)viveoj.abscdh(78)) seed ^= (ulong)viveoj.abscdh(675);
                var hash = (seed % (ulong)(long)viveoj.abscdh(676)).ToString(viveoi.abscde(117691)).GetHashCode();
                // The length checked is the hash's decimal text plus a suffix, compared against
                // viveoj.abscdh(4).
                if ((hash.ToString() + viveoi.abscde(117666)).ToArray().Count() < viveoj.abscdh(4)) return;
            }
            ErrorRaiseStep06.Forward(seed, message, error);
        }
    }
}
