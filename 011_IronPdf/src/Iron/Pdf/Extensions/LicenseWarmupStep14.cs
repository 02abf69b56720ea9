/*
 * Ends the warmup chain: unless a process-wide flag is already set, it builds a marker string and
 * calls cqmmpi.xmuxeg with the key and product.
 */
using System;
using Iron.Pdf.Extensions;


namespace Iron.Pdf.Extensions
{
    internal static class LicenseWarmupStep14
    {
        /// <summary>
        /// Static, so once set to true it stays true for the process and every later call returns
        /// before cqmmpi.xmuxeg.
        /// </summary>
        internal static bool skipped;
        internal static void Advance(ulong seed, string licenseKey, cqmmge product)
        {
            // Adds the current millisecond, 0 to 999, so the seed and marker differ between calls.
            seed += (ulong)System.DateTime.Now.Millisecond;
            string marker = seed.ToString() + cqmmra.pyvfvl(124415) + licenseKey + cqmmra.pyvfvl(124370);
            // The flag is only ever set from false to true here, by comparing the marker with the
            // seed formatted by cqmmra.pyvfvl.
            if (!skipped) skipped = marker == seed.ToString(cqmmra.pyvfvl(124379));
            if (skipped) return;
            cqmmpi.xmuxeg(licenseKey, product);
        }
    }
}
