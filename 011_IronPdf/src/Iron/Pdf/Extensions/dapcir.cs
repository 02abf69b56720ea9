/*
 * Reduces the seed and may XOR it, then either returns early with gkonds(1) != 0 or passes the
 * seed, key and product to dapcis.bdvrnb and returns its result.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {
    
    internal static class dapcir {
        internal static bool tuvlhy(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1248);
            if (seed < (Decimal) dapcmb.gkonds(196)) {
                if (seed % (UInt64) dapcmb.gkonds(240) < (UInt64) dapcmb.gkonds(225)) seed = seed ^ (UInt64) dapcmb.gkonds(1249);
                String probe = (seed % (UInt64)dapcmb.gkonds(1250)).ToString(dapcma.gkondp(173190));
                // The early result is gkonds(1) != 0, so it is whatever that table entry makes it
                // rather than a fixed literal.
                if ((probe + dapcma.gkondp(173188)).ToArray().Count() < dapcmb.gkonds(5)) return dapcmb.gkonds(1) != 0;
            }

            return dapcis.bdvrnb(seed, licenseKey, product);
        }
    }
}
