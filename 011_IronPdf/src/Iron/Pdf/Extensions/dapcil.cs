/*
 * Reduces the seed, may mask it and runs the hash-length test, then forwards the seed, key and
 * product to dapcim.gcnfpq.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapcil {
        internal static void xvdsmj(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1233);
            if (seed < (UInt64) dapcmb.gkonds(1234) ) {
                if (seed % (UInt64) dapcmb.gkonds(128) < (UInt64) dapcmb.gkonds(10)) seed = seed ^ (UInt64) dapcmb.gkonds(1235);
                // Because the probe is an Int32 hash, its text can carry a leading minus sign,
                // which adds one character to the count.
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(1236)).ToString(dapcma.gkondp(173263)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173261)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapcim.gcnfpq(seed, licenseKey, product);
        }
    }
}
