/*
 * Second link of the raise chain: the seed from ErrorRaiseStep01 is cut down by its own modulus,
 * possibly XORed, then hashed to choose between stopping and calling ErrorRaiseStep03.
 */
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorRaiseStep02
    {
        internal static void Forward(ulong seed, string message, PdfiumError error)
        {
            seed %= (ulong)(long)viveoj.abscdh(659);
            if (seed < (ulong)(long)viveoj.abscdh(660))
            {
                // The XOR may lift seed above this modulus; ErrorRaiseStep03 reduces it again with
                // its own.
                if (seed % (ulong)(long)viveoj.abscdh(661) < (ulong)(long)viveoj.abscdh(78)) seed ^= (ulong)viveoj.abscdh(662);
                var hash = (seed % (ulong)(long)viveoj.abscdh(663)).ToString(viveoi.abscde(117628)).GetHashCode();
                if ((hash.ToString() + viveoi.abscde(117600)).ToArray().Count() < viveoj.abscdh(4)) return;
            }
            ErrorRaiseStep03.Forward(seed, message, error);
        }
    }
}
