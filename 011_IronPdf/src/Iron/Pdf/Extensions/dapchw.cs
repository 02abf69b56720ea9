/*
 * Folds the seed with its own constants, may mask it, and continues to dapchx.bqbxuq unless the
 * hash-length check ends the call.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapchw {
        internal static void exnple(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1176);
            if (seed < (UInt64) dapcmb.gkonds(1177) ) {
                // This mask test divides by gkonds(410) and compares the remainder against
                // gkonds(46), the same limit dapcib uses.
                if (seed % (UInt64)dapcmb.gkonds(410) < (UInt64)dapcmb.gkonds(46)) seed = seed ^ (UInt64) dapcmb.gkonds(1178);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(362)).ToString(dapcma.gkondp(173493)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173131)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapchx.bqbxuq(seed, licenseKey, product);
        }

    }
}
