/*
 * Applies another modulus, bound and mask to the seed and passes the result to dapcih.geohie
 * unless the length test returns.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions{

    internal static class dapcig {
        internal static void xlshbe(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1213) ;
            if (seed < (UInt64) dapcmb.gkonds(1214) ) {
                // The mask limit here is gkonds(51), the same limit that dapchv uses, with a
                // different modulus.
                if (seed % (UInt64) dapcmb.gkonds(680) < (UInt64) dapcmb.gkonds(51)) seed = seed ^ (UInt64) dapcmb.gkonds(1215);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(1216)).ToString(dapcma.gkondp(173085)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173075)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapcih.geohie(seed, licenseKey, product);
        }
    }
}
