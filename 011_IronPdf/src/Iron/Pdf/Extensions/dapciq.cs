/*
 * Reduces the seed with its own constants and may mask it, then either returns gkonds(1) != 0
 * early or returns whatever dapcir.tuvlhy yields.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapciq {
        internal static bool abhpji(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1245);
            if (seed < (Decimal) dapcmb.gkonds(115)) {
                if (seed % (UInt64)dapcmb.gkonds(183) < (UInt64)dapcmb.gkonds(302)) seed = seed ^ (UInt64)dapcmb.gkonds(1246);
                // Unlike the void steps, this probe is the formatted remainder itself rather than
                // a hash code, so its length follows from the value and the format.
                String probe = (seed % (UInt64)dapcmb.gkonds(1247)).ToString(dapcma.gkondp(173299));
                if ((probe + dapcma.gkondp(173297)).ToArray().Count() < dapcmb.gkonds(5)) return dapcmb.gkonds(1) != 0;
            }

            return dapcir.tuvlhy(seed, licenseKey, product);
        }
    }
}
