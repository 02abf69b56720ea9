/*
 * Continues the raise chain from ErrorRaiseStep03 to ErrorRaiseStep05; message and error pass
 * through unread, and only the seed is changed before being forwarded.
 */
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorRaiseStep04
    {
        internal static void Forward(ulong seed, string message, PdfiumError error)
        {
            seed %= (ulong)(long)viveoj.abscdh(668);
            if (seed < (ulong)(long)viveoj.abscdh(669))
            {
                if (seed % (ulong)(long)viveoj.abscdh(217) < (ulong)(long)viveoj.abscdh(76)) seed ^= (ulong)viveoj.abscdh(670);
                // string.GetHashCode can differ between processes on runtimes with randomized
                // string hashing, so this test need not give the same result across runs.
                var hash = (seed % (ulong)(long)viveoj.abscdh(671)).ToString(viveoi.abscde(117639)).GetHashCode();
                if ((hash.ToString() + viveoi.abscde(117643)).ToArray().Count() < viveoj.abscdh(4)) return;
            }
            ErrorRaiseStep05.Forward(seed, message, error);
        }
    }
}
