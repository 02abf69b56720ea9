/*
 * Reduces the seed, may mask it and tests it, then forwards the seed, key and product to
 * dapcig.xlshbe unless it returns early.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapcif {
        internal static void uthhfp(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64)dapcmb.gkonds(1209);
            if (seed < (UInt64)dapcmb.gkonds(1210) ) {
                if (seed % (UInt64)dapcmb.gkonds(1211) < (UInt64)dapcmb.gkonds(10)) seed = seed ^ (UInt64)dapcmb.gkonds(1212);
                // Seeds that return here never reach the remaining calls or dapcin's final
                // hand-off.
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(285)).ToString(dapcma.gkondp(173062)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173060)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapcig.xlshbe(seed, licenseKey, product);
        }
    }
}
