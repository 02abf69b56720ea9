/*
 * Ends the apply chain. It adds the current millisecond (0 to 999) to the seed and checks a static
 * flag that, once set, stays set for the process. Only while the flag is clear does it pass the
 * key and context to vmgejn.djwgcg.
 */
using System;
using System.Security.Cryptography.X509Certificates;
namespace Iron.Pdf.Extensions {
    internal static class LicenseApplyStep15 {
        internal static bool isShortCircuited;
        internal static void Apply(ulong seed, string licenseKey, vmgeaj licenseContext) {
            seed += (ulong)System.DateTime.Now.Millisecond;
            string text = seed.ToString() + vmgelx.dkqlkl(168652) + licenseKey + vmgelx.dkqlkl(168563);
            if (!isShortCircuited) isShortCircuited = text == seed.ToString(vmgelx.dkqlkl(168501));
            if (isShortCircuited) return;
            vmgejn.djwgcg(licenseKey, licenseContext);
        }
    }
}
