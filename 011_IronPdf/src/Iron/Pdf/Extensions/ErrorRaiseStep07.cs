/*
 * Passes the seed from ErrorRaiseStep06 through another modulo, threshold and hash-length test,
 * then hands it to ErrorRaiseStep08 unless the test ends the call.
 */
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorRaiseStep07
    {
        internal static void Forward(ulong seed, string message, PdfiumError error)
        {
            seed %= (ulong)(long)viveoj.abscdh(681);
            if (seed < (ulong)(long)viveoj.abscdh(682))
            {
                if (seed % (ulong)(long)viveoj.abscdh(92) < (ulong)(long)viveoj.abscdh(35)) seed ^= (ulong)viveoj.abscdh(683);
                // The residue is formatted with a pattern string before hashing, so the pattern
                // affects the hash.
                var hash = (seed % (ulong)(long)viveoj.abscdh(684)).ToString(viveoi.abscde(117720)).GetHashCode();
                if ((hash.ToString() + viveoi.abscde(117724)).ToArray().Count() < viveoj.abscdh(4)) return;
            }
            ErrorRaiseStep08.Forward(seed, message, error);
        }
    }
}
