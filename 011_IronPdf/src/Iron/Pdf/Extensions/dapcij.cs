/*
 * Reduces the seed, may mask it and tests it, then passes the seed, the unchanged key and the
 * product to dapcik.xddffs unless it returns early.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {
    
    internal static class dapcij {
        internal static void bpubnp(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1225);
            if (seed < (UInt64) dapcmb.gkonds(1226) ) {
                if (seed % (UInt64) dapcmb.gkonds(1227) < (UInt64) dapcmb.gkonds(4)) seed = seed ^ (UInt64)dapcmb.gkonds(1228);
                // An early return happens when the hash text plus the appended string has fewer
                // than gkonds(5) characters.
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(1229)).ToString(dapcma.gkondp(173113)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173119)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapcik.xddffs(seed, licenseKey, product);
        }
    }
}
