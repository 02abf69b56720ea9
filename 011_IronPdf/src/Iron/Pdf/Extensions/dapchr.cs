/*
 * Reduces the seed modulo a table constant, may XOR it, and passes it on to dapchs.ewqmgm unless
 * the hash-length test returns first.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {
    
    internal static class dapchr {
        internal static void bnpjpc(UInt64 seed, String licenseKey, dapcaj product) {
            // If gkonds returns zero for this index, the modulus throws DivideByZeroException and
            // nothing is forwarded.
            seed %= (UInt64) dapcmb.gkonds(1156);
            if (seed < (UInt64) dapcmb.gkonds(1157) ) {
                if (seed % (UInt64) dapcmb.gkonds(1158) < (UInt64) dapcmb.gkonds(2)) seed = seed ^ (UInt64) dapcmb.gkonds(1159);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(1160)).ToString(dapcma.gkondp(173466)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173464)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapchs.ewqmgm(seed, licenseKey, product);
        }

    }
}
