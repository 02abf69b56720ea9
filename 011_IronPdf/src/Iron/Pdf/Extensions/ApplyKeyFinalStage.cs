/*
 * Finishes the key-apply chain. It offsets the seed by the current millisecond, compares a marker
 * string built from the seed and key, and calls euphcp.jrxkmn with the key and product unless the
 * static flag is set.
 */
using System;
namespace Iron.Pdf.Extensions
{
    internal static class ApplyKeyFinalStage
    {
        /// <summary>
        /// Once this method sets the flag to true, it never clears it, so every later call returns
        /// before reaching euphcp.jrxkmn.
        /// </summary>
        internal static bool suppressed;
        internal static void Run(ulong seed, string licenseKey, eupgtl product)
        {
            seed += (ulong)DateTime.Now.Millisecond;
            var marker = seed.ToString() + euphgf.cgrxsd(119328) + licenseKey + euphgf.cgrxsd(119387);
            // The marker starts with the seed's default digits, plus a fetched string, the key and
            // a suffix, and it is compared with the seed in a fetched format.
            if (!suppressed)
                suppressed = marker == seed.ToString(euphgf.cgrxsd(119364));
            if (suppressed)
                return;
            euphcp.jrxkmn(licenseKey, product);
        }
    }
}
