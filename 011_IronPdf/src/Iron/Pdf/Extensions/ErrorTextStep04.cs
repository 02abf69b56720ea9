/*
 * Fourth text step: reduces the seed, may XOR it, and hashes a formatted residue; a short result
 * returns seed-based text, otherwise ErrorTextStep05 is called.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep04
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed %= (ulong)(long)viveoj.abscdh(599);
            if (seed < (ulong)(long)viveoj.abscdh(600))
            {
                // Uses the same XOR value index as ErrorTextStep02, viveoj.abscdh(594), so the two
                // steps share that constant.
                if (seed % (ulong)(long)viveoj.abscdh(601) < (ulong)(long)viveoj.abscdh(26)) seed ^= (ulong)viveoj.abscdh(594);
                // string.GetHashCode may differ between processes where string hashing is
                // randomized, so the branch taken need not repeat across runs.
                var hash = (seed % (ulong)(long)viveoj.abscdh(330)).ToString(viveoi.abscde(120565)).GetHashCode();
                if (new string((hash.ToString() + viveoi.abscde(120546)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    text = string.Format(viveoi.abscde(120554), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    return viveoj.abscdh(1) != 0;
                }
            }
            return ErrorTextStep05.TryGetText(seed, message, error, out text);
        }
    }
}
