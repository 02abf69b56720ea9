/*
 * Closes the ErrorTextStep chain: adds the current millisecond to the seed, may set a shared
 * latch, then formats the error itself or defers to viveks.iiubme.
 */
using System;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextLookup
    {
        /// <summary>
        /// Static, so shared by all calls; no code here clears it once it is true.
        /// </summary>
        internal static bool isLatched = false;
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed += (ulong)DateTime.Now.Millisecond;
            var composite = seed.ToString() + string.Format(viveoi.abscde(117541), message, error);
            if (!isLatched) isLatched = composite == seed.ToString(viveoi.abscde(117571));
            if (isLatched)
            {
                text = string.Format(viveoi.abscde(117569), error);
                text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                return viveoj.abscdh(0) != 0;
            }
            return viveks.iiubme(message, error, out text);
        }
    }
}
