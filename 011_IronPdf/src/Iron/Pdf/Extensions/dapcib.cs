/*
 * Reduces the seed, may mask it and tests it, then passes the seed, the unchanged key and the
 * product to dapcic.qrdmjv unless it returns early.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapcib {
        internal static void jqrvaq(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1194);
            if (seed < (UInt64)dapcmb.gkonds(1195) ) {
                if (seed % (UInt64)dapcmb.gkonds(1196) < (UInt64)dapcmb.gkonds(46)) seed = seed ^ (UInt64) dapcmb.gkonds(1197);
                // The probe is a hash of the formatted remainder, and only its decimal text length
                // feeds the count below.
                Int32 probe = (seed % (UInt64) dapcmb.gkonds(1198)).ToString(dapcma.gkondp(173153)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173159)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapcic.qrdmjv(seed, licenseKey, product);
        }

    }

}
