/*
 * Applies its own modulus, threshold and XOR mask to the seed from dapchm, then forwards the
 * result, the unchanged key and the product to dapcho.jasxun.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapchn {
        internal static void xsjvst(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64)dapcmb.gkonds(1138);
            // Seeds at or above this bound skip the hash test and are forwarded directly.
            if (seed < (UInt64) dapcmb.gkonds(1139) ) {
                if (seed % (UInt64)dapcmb.gkonds(1140) < (UInt64)dapcmb.gkonds(4)) seed = seed ^ (UInt64)dapcmb.gkonds(1141);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(1142)).ToString(dapcma.gkondp(173543)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173541)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapcho.jasxun(seed, licenseKey, product);
        }

    }
}
