/*
 * Reduces the seed, may mask it and runs the hash-length test, then continues to dapcia.loxjie
 * with the current seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapchz {
        internal static void jqigss(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64)dapcmb.gkonds(1186);
            if (seed < (UInt64) dapcmb.gkonds(1187) ) {
                if (seed % (UInt64)dapcmb.gkonds(1188) < (UInt64)dapcmb.gkonds(4)) seed = seed ^ (UInt64) dapcmb.gkonds(1189);
                // The modulus index 219 is also used by dapcho for its probe, so both hash a
                // remainder by the same divisor.
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(219)).ToString(dapcma.gkondp(173139)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173137)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapcia.loxjie(seed, licenseKey, product);
        }

    }

}
