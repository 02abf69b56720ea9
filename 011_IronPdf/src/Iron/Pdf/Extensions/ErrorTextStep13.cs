/*
 * Continues toward the last text steps: reduces the seed, may XOR it, hashes the formatted residue
 * and forwards to ErrorTextStep14 unless the hash string is short.
 */
using System;
using System.Linq;
using PdfiumError = Iron.Pdf.Pdfium.Embedder.PdfiumError;
namespace Iron.Pdf.Extensions
{
    internal static class ErrorTextStep13
    {
        internal static bool TryGetText(ulong seed, string message, PdfiumError error, out string text)
        {
            seed %= (ulong)(long)viveoj.abscdh(637);
            if (seed < (ulong)(long)viveoj.abscdh(638))
            {
                // The XOR may push seed above this modulus; ErrorTextStep14 reduces it again.
                if (seed % (ulong)(long)viveoj.abscdh(303) < (ulong)(long)viveoj.abscdh(80)) seed ^= (ulong)viveoj.abscdh(639);
                // Runtimes that randomize string hashing can change this hash between processes.
                var hash = (seed % (ulong)(long)viveoj.abscdh(640)).ToString(viveoi.abscde(116914)).GetHashCode();
                if (new string((hash.ToString() + viveoi.abscde(116920)).ToArray()).Count() < viveoj.abscdh(4))
                {
                    text = string.Format(viveoi.abscde(116897), seed);
                    text.Substring(viveoj.abscdh(1), text.Length - viveoj.abscdh(0));
                    return viveoj.abscdh(1) != 0;
                }
            }
            return ErrorTextStep14.TryGetText(seed, message, error, out text);
        }
    }
}
