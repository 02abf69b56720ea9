/*
 * Narrows the seed with its own modulus and bound, may XOR it, and forwards it to dapchu.xqqqer
 * unless the length check stops it.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapcht {
        internal static void gyujfv(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1165);
            if (seed < (UInt64) dapcmb.gkonds(1166) ) {
                // The mask test uses gkonds(407) as its modulus, an index shared with dapchw's
                // mask test.
                if (seed % (UInt64)dapcmb.gkonds(407) < (UInt64)dapcmb.gkonds(5)) seed = seed ^ (UInt64) dapcmb.gkonds(1167);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(1168)).ToString(dapcma.gkondp(173480)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173486)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapchu.xqqqer(seed, licenseKey, product);
        }

    }
}
