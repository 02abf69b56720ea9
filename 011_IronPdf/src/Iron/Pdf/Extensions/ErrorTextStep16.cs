/*
 * Last reduce-and-hash step of the text chain; unless its test returns seed-based text, it hands
 * the seed to ErrorTextLookup, which adds the current millisecond.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep16
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed %= (ulong)(long)viveoj.abscdh(650);
            if (seed < (ulong)(long)viveoj.abscdh(651))
            {
                // The XOR may lift seed above this modulus; ErrorTextLookup does not reduce it
                // again but adds milliseconds to it.
                if (seed % (ulong)(long)viveoj.abscdh(652) < (ulong)(long)viveoj.abscdh(76)) seed ^= (ulong)viveoj.abscdh(653);
                var hash = (seed % (ulong)(long)viveoj.abscdh(654)).ToString(viveoi.abscde(117504)).GetHashCode();
                if (new string((hash.ToString() + viveoi.abscde(117519)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    text = string.Format(viveoi.abscde(117552), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    return viveoj.abscdh(1) != 0;
                }
            }
            // ErrorTextLookup may set its static latch, which then decides the branch for every
            // later lookup.
            return ErrorTextLookup.TryGetText(seed, message, error, out text);
        }
    }
}
