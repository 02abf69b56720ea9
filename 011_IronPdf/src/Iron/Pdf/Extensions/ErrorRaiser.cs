/*
 * Starts a raise by loading a seed from viveoj.abscdh and passing it, with the message and error,
 * into ErrorRaiseStep01.
 */
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorRaiser
    {
        public static void Raise(string message, PdfiumError error)
        {
            ulong seed = (ulong)viveoj.abscdh(655);
            ErrorRaiseStep01.Forward(seed, message, error);
        }
    }
}
