/*
 * Applies its own modulus and bound to the seed, may XOR it, and forwards it to dapcid.pbvufq
 * unless the length test returns.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapcic {
        internal static void qrdmjv(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1199);
            // The bound comes from index 725 rather than from this step's own block of indexes.
            if (seed < (UInt64) dapcmb.gkonds(725)) {
                if (seed % (UInt64)dapcmb.gkonds(271) < (UInt64)dapcmb.gkonds(4)) seed = seed ^ (UInt64) dapcmb.gkonds(1200);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(582)).ToString(dapcma.gkondp(173176)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173182)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapcid.pbvufq(seed, licenseKey, product);
        }
    }

}
