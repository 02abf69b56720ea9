/*
 * Adds the current millisecond (0 to 999) to the seed, may set a static flag, and otherwise passes
 * the key and product to dapcjn.qxohtl.
 */
using System;

namespace Iron.Pdf.Extensions {
    internal static class dapcin {
        /// <summary>
        /// While this flag is true, eksjnt returns before calling dapcjn.qxohtl; eksjnt can set it
        /// but never clears it.
        /// </summary>
        internal static bool cfsbnp = false;
        internal static void eksjnt(UInt64 seed, String licenseKey, dapcaj product) {
            seed += (UInt64) DateTime.Now.Millisecond;
            String probe = seed+dapcma.gkondp(173277)+licenseKey+dapcma.gkondp(173267);
            if (!cfsbnp) cfsbnp = probe == seed.ToString(dapcma.gkondp(173290));
            if (cfsbnp) return;
            dapcjn.qxohtl(licenseKey, product);
        }
    }
}
