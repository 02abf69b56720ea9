/*
 * Offsets the seed by the current millisecond (seed 100 at 250 ms gives 350), then calls
 * nggpsx.bisvpf unless the static skipApply flag is set. Once set, the flag stays set.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep26
    {
        internal static bool skipApply;
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed += (ulong)DateTime.Now.Millisecond;
            string probe = seed.ToString() + nggpvi.olwfqy(132923) + licenseKey + nggpvi.olwfqy(133059);
            if (!skipApply) skipApply = probe == seed.ToString(nggpvi.olwfqy(133064));
            if (skipApply) return;
            nggpsx.bisvpf(licenseKey, product);
        } 
    } 
} 
