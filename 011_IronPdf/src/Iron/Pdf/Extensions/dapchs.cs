/*
 * Reduces the seed, may mask it and tests it, then hands it with the key and product to
 * dapcht.gyujfv if no early return happens.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {
    
    internal static class dapchs {
        internal static void ewqmgm(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1161);
            if (seed < (UInt64) dapcmb.gkonds(1162) ) {
                if (seed % (UInt64) dapcmb.gkonds(1163) < (UInt64) dapcmb.gkonds(10)) seed = seed ^ (UInt64) dapcmb.gkonds(1164);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(1063)).ToString(dapcma.gkondp(173457)).GetHashCode();
                // Returning here means none of the later calls, down to dapcin.eksjnt, run for
                // this invocation.
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173463)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapcht.gyujfv(seed, licenseKey, product);
        }      
    }
}
