/*
 * Reduces and tests the seed one step before the end of the raise chain, forwarding to
 * ErrorRaiseStep10 when the hash-length check does not return.
 */
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorRaiseStep09
    {
        internal static void Forward(ulong seed, string message, PdfiumError error)
        {
            seed %= (ulong)(long)viveoj.abscdh(689);
            if (seed < (ulong)(long)viveoj.abscdh(690))
            {
                if (seed % (ulong)(long)viveoj.abscdh(691) < (ulong)(long)viveoj.abscdh(35)) seed ^= (ulong)viveoj.abscdh(692);
                var hash = (seed % (ulong)(long)viveoj.abscdh(693)).ToString(viveoi.abscde(117730)).GetHashCode();
                // An early return leaves message and error unused, and nothing further happens for
                // this call.
                if ((hash.ToString() + viveoi.abscde(117737)).ToArray().Count() < viveoj.abscdh(4)) return;
            }
            ErrorRaiseStep10.Forward(seed, message, error);
        }
    }
}
