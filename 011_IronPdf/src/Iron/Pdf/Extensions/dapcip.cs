/*
 * Boolean form of the seed step: it reduces the seed and may mask it, returns gkonds(1) != 0 when
 * the length test passes, and otherwise returns dapciq.abhpji's result.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapcip {
        internal static bool raxcfy(UInt64 seed, String licenseKey, dapcaj product) {
            // A zero modulus throws DivideByZeroException, which dapcio.novljr rewraps as a
            // LicensingException when this method is reached through it.
            seed %= (UInt64)dapcmb.gkonds(1242);
            if (seed < (Decimal) dapcmb.gkonds(55)) {
                if (seed % (UInt64) dapcmb.gkonds(106) < (UInt64) dapcmb.gkonds(207)) seed = seed ^ (UInt64) dapcmb.gkonds(1243);
                String probe = (seed % (UInt64) dapcmb.gkonds(1244)).ToString(dapcma.gkondp(173288));
                if ((probe + dapcma.gkondp(173294)).ToArray().Count() < dapcmb.gkonds(5)) return dapcmb.gkonds(1) != 0;
            }

            return dapciq.abhpji(seed, licenseKey, product);
        }
    }
}
