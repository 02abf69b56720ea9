/*
 * Reduces the seed, may mask it, tests its hash length, and then continues to dapcie.pbajyz with
 * the key and product.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapcid {
        internal static void pbvufq(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1201) ;
            if (seed < (UInt64) dapcmb.gkonds(465) ) {
                // If the remainder is under gkonds(4), the seed is replaced by its XOR with
                // gkonds(1203) before the probe is computed.
                if (seed % (UInt64) dapcmb.gkonds(1202)< (UInt64)dapcmb.gkonds(4)) seed = seed ^ (UInt64) dapcmb.gkonds(1203);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(244)).ToString(dapcma.gkondp(173168)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173174)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapcie.pbajyz(seed, licenseKey, product);
        }
    }
}
