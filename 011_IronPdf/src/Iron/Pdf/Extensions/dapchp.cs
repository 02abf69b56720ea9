/*
 * Reduces the seed, may mask it and runs a hash-length test on it, then continues to dapchq.yhkdyx
 * with the possibly altered seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {
    
    internal static class dapchp {
        internal static void clbaon(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64)dapcmb.gkonds(1147);
            if (seed < (UInt64) dapcmb.gkonds(1148) ) {
                if (seed % (UInt64)dapcmb.gkonds(1149) < (UInt64) dapcmb.gkonds(10)) seed = seed ^ (UInt64) dapcmb.gkonds(1150);
                // In .NET Core and later, string GetHashCode is randomized per process, so the
                // probe's text length can differ between runs.
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(105)).ToString(dapcma.gkondp(173556)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173450)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapchq.yhkdyx(seed, licenseKey, product);
        }

    }
}
