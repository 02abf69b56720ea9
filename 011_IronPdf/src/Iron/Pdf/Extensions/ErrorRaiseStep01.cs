/*
 * Reduces the seed received from ErrorRaiser, may end the raise here, and otherwise passes the
 * seed with the untouched message and error to ErrorRaiseStep02.
 */
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorRaiseStep01
    {
        internal static void Forward(ulong seed, string message, PdfiumError error)
        {
            seed %= (ulong)(long)viveoj.abscdh(656);
            if (seed < (ulong)(long)viveoj.abscdh(657))
            {
                if (seed % (ulong)(long)viveoj.abscdh(520) < (ulong)(long)viveoj.abscdh(2)) seed ^= (ulong)viveoj.abscdh(658);
                var hash = (seed % (ulong)(long)viveoj.abscdh(466)).ToString(viveoi.abscde(117580)).GetHashCode();
                // Returning here stops the chain, so no later step runs for this call and
                // viveea.hdtmul is not reached.
                if ((hash.ToString() + viveoi.abscde(117627)).ToArray().Count() < viveoj.abscdh(4)) return;
            }
            ErrorRaiseStep02.Forward(seed, message, error);
        }
    }
}
