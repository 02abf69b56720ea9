/*
 * Sixth raise step: reduces the seed, may XOR it, and hashes a formatted residue to decide whether
 * ErrorRaiseStep07 receives the seed, message and error.
 */
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorRaiseStep06
    {
        internal static void Forward(ulong seed, string message, PdfiumError error)
        {
            seed %= (ulong)(long)viveoj.abscdh(677);
            if (seed < (ulong)(long)viveoj.abscdh(678))
            {
                // The XOR applies only when the residue under its own divisor falls below the
                // bound.
                if (seed % (ulong)(long)viveoj.abscdh(679) < (ulong)(long)viveoj.abscdh(5)) seed ^= (ulong)viveoj.abscdh(680);
                var hash = (seed % (ulong)(long)viveoj.abscdh(222)).ToString(viveoi.abscde(117673)).GetHashCode();
                if ((hash.ToString() + viveoi.abscde(117719)).ToArray().Count() < viveoj.abscdh(4)) return;
            }
            ErrorRaiseStep07.Forward(seed, message, error);
        }
    }
}
