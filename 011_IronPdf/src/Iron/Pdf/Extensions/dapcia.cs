/*
 * Folds the seed with another set of table constants, may XOR it, and forwards it to dapcib.jqrvaq
 * unless the check returns first.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapcia {
        internal static void loxjie(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1190);
            if (seed < (UInt64) dapcmb.gkonds(1191) ) {
                // The mask fires when the remainder by gkonds(18) is below gkonds(38), a limit
                // that dapcih and dapcii also use.
                if (seed % (UInt64)dapcmb.gkonds(18) < (UInt64) dapcmb.gkonds(38)) seed = seed ^ (UInt64) dapcmb.gkonds(1192);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(1193)).ToString(dapcma.gkondp(173162)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173160)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapcib.jqrvaq(seed, licenseKey, product);
        }

    }

}
