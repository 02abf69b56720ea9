/*
 * Applies the same reduce, XOR and hash test as the neighboring steps with its own constants,
 * forwarding the seed, message and error to ErrorRaiseStep04 unless the test returns early.
 */
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorRaiseStep03
    {
        internal static void Forward(ulong seed, string message, PdfiumError error)
        {
            // Unsigned modulo keeps seed below the modulus before the threshold comparison.
            seed %= (ulong)(long)viveoj.abscdh(664);
            if (seed < (ulong)(long)viveoj.abscdh(665))
            {
                if (seed % (ulong)(long)viveoj.abscdh(246) < (ulong)(long)viveoj.abscdh(26)) seed ^= (ulong)viveoj.abscdh(666);
                var hash = (seed % (ulong)(long)viveoj.abscdh(667)).ToString(viveoi.abscde(117649)).GetHashCode();
                if ((hash.ToString() + viveoi.abscde(117653)).ToArray().Count() < viveoj.abscdh(4)) return;
            }
            ErrorRaiseStep04.Forward(seed, message, error);
        }
    }
}
