/*
 * Narrows the seed a final time with table constants, may XOR it, and hands it to dapcin.eksjnt
 * unless the length check returns.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapcim {
        internal static void gcnfpq(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64)dapcmb.gkonds(1237);
            if (seed < (UInt64) dapcmb.gkonds(1238) ) {
                if (seed % (UInt64)dapcmb.gkonds(944) < (UInt64) dapcmb.gkonds(10)) seed = seed ^ (UInt64)dapcmb.gkonds(1239);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(1240)).ToString(dapcma.gkondp(173254)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173252)).ToArray().Count()<dapcmb.gkonds(5)) return;
            }

            // The seed passed here is already below gkonds(1237), so adding a millisecond in
            // eksjnt cannot wrap a UInt64.
            dapcin.eksjnt(seed, licenseKey, product);
        }
    }
}
