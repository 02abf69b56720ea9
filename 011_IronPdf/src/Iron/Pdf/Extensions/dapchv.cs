/*
 * Reduces the seed, may XOR it with gkonds(48) and tests its hash length, then forwards everything
 * to dapchw.exnple if it does not return.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapchv {
        internal static void rucxlp(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1173);
            if (seed < (UInt64) dapcmb.gkonds(1174) ) {
                if (seed % (UInt64) dapcmb.gkonds(1175) < (UInt64) dapcmb.gkonds(51)) seed = seed ^ (UInt64) dapcmb.gkonds(48);
                // The remainder is formatted with a pattern from dapcma before hashing, so that
                // pattern shapes the string that gets hashed.
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(240)).ToString(dapcma.gkondp(173502)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173500)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapchw.exnple(seed, licenseKey, product);
        }

    }
}
