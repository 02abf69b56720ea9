/*
 * Eighth link between ErrorRaiseStep07 and ErrorRaiseStep09, keeping the shared shape: modulo,
 * threshold gate, optional XOR, hash-length early return, forward.
 */
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorRaiseStep08
    {
        internal static void Forward(ulong seed, string message, PdfiumError error)
        {
            seed %= (ulong)(long)viveoj.abscdh(685);
            // Only a seed below this threshold goes through the XOR and hash test; larger residues
            // go straight to ErrorRaiseStep09.
            if (seed < (ulong)(long)viveoj.abscdh(686))
            {
                if (seed % (ulong)(long)viveoj.abscdh(687) < (ulong)(long)viveoj.abscdh(2)) seed ^= (ulong)viveoj.abscdh(688);
                var hash = (seed % (ulong)(long)viveoj.abscdh(317)).ToString(viveoi.abscde(117710)).GetHashCode();
                if ((hash.ToString() + viveoi.abscde(117746)).ToArray().Count() < viveoj.abscdh(4)) return;
            }
            ErrorRaiseStep09.Forward(seed, message, error);
        }
    }
}
