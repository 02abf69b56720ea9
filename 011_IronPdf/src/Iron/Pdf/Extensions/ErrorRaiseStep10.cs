/*
 * Last raise step: after the usual reduce, optional XOR and hash test, it hands the seed, message
 * and error to viveea.hdtmul instead of another step.
 */
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorRaiseStep10
    {
        internal static void Forward(ulong seed, string message, PdfiumError error)
        {
            seed %= (ulong)(long)viveoj.abscdh(694);
            if (seed < (ulong)(long)viveoj.abscdh(695))
            {
                if (seed % (ulong)(long)viveoj.abscdh(92) < (ulong)(long)viveoj.abscdh(25)) seed ^= (ulong)viveoj.abscdh(696);
                var hash = (seed % (ulong)(long)viveoj.abscdh(121)).ToString(viveoi.abscde(117271)).GetHashCode();
                if ((hash.ToString() + viveoi.abscde(117278)).ToArray().Count() < viveoj.abscdh(4)) return;
            }
            // Reached only when no step in the chain returned early.
            viveea.hdtmul(seed, message, error);
        }
    }
}
