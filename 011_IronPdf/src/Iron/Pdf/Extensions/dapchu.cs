/*
 * Applies another modulus, bound and XOR mask to the seed, then passes the seed, key and product
 * to dapchv.rucxlp unless it returns early.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapchu {
        internal static void xqqqer(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1169);
            if (seed < (UInt64) dapcmb.gkonds(1170) ) {
                // Its modulus index 1171 is reused by dapchx's mask test, so both steps depend on
                // the same table entry.
                if (seed % (UInt64)dapcmb.gkonds(1171) < (UInt64) dapcmb.gkonds(20)) seed = seed ^ (UInt64) dapcmb.gkonds(1172);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(614)).ToString(dapcma.gkondp(173479)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173477)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapchv.rucxlp(seed, licenseKey, product);    
        }

    }
}
