/*
 * Reduces the seed, may XOR it and tests it, then continues to dapcii.wbfuqz with the possibly
 * masked seed, the key and the product.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapcih {
        internal static void geohie(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1217);
            if (seed < (UInt64) dapcmb.gkonds(1218) ) {
                // The mask is applied when the remainder by gkonds(36) falls below gkonds(38).
                if (seed % (UInt64) dapcmb.gkonds(36) < (UInt64) dapcmb.gkonds(38)) seed = seed ^ (UInt64) dapcmb.gkonds(1219);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(1220)).ToString(dapcma.gkondp(173099)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173097)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapcii.wbfuqz(seed, licenseKey, product);
        }
    }
}
