/*
 * Folds the seed into a range, may XOR it, and then either returns or hands the seed, key and
 * product to dapchn.xsjvst.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapchm {
        internal static void ifojdf(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1134);
            if (seed < (UInt64) dapcmb.gkonds(1135) ) {
                if (seed % (UInt64) dapcmb.gkonds(1136) < (UInt64) dapcmb.gkonds(10)) seed = seed ^ (UInt64) dapcmb.gkonds(1137);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(1049)).ToString(dapcma.gkondp(173544)).GetHashCode();
                // The count covers the hash's decimal text, including any minus sign, plus the
                // appended string's characters. A total under gkonds(5) skips the forwarding call.
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173550)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapchn.xsjvst(seed, licenseKey, product);
        }
    }
}
