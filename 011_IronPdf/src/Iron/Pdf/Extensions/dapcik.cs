/*
 * Applies its own modulus and bound, may XOR the seed, and continues to dapcil.xvdsmj unless the
 * length test returns first.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapcik {
        internal static void xddffs(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1230);
            if (seed < (UInt64)dapcmb.gkonds(1231) ) {
                // Masking depends on the remainder by gkonds(49) being under gkonds(2).
                if (seed % (UInt64)dapcmb.gkonds(49) < (UInt64)dapcmb.gkonds(2)) seed = seed ^ (UInt64) dapcmb.gkonds(1232);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(688)).ToString(dapcma.gkondp(173104)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173110)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapcil.xvdsmj(seed, licenseKey, product);
        }
    }
}
