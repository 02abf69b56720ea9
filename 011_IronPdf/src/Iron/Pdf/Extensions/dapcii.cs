/*
 * Folds the seed with its own constants, may mask it, and forwards it to dapcij.bpubnp unless the
 * hash-length check ends the call.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapcii {
        internal static void wbfuqz(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64)dapcmb.gkonds(1221);
            if (seed < (UInt64) dapcmb.gkonds(1222) ) {
                if (seed % (UInt64)dapcmb.gkonds(1223) < (UInt64) dapcmb.gkonds(38) ) seed = seed ^ (UInt64) dapcmb.gkonds(1224);
                // The probe hashes the remainder by gkonds(980) after formatting it with a dapcma
                // pattern.
                Int32 probe = (seed % (UInt64) dapcmb.gkonds(980)).ToString(dapcma.gkondp(173090)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173088)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapcij.bpubnp(seed, licenseKey, product);
        }
    }
}
