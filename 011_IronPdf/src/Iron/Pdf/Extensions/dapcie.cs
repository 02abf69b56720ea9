/*
 * Narrows the seed with its own constants, may XOR it, and hands it on to dapcif.uthhfp unless the
 * hash-length check ends the call.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapcie {
        internal static void pbajyz(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1204);
            if (seed < (UInt64) dapcmb.gkonds(1205) ) {
                if (seed % (UInt64) dapcmb.gkonds(1206) < (UInt64) dapcmb.gkonds(5)) seed = seed ^ (UInt64) dapcmb.gkonds(1207);
                // The modulus result is formatted with a dapcma pattern, hashed, and then measured
                // below.
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(1208)).ToString(dapcma.gkondp(173071)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173069)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapcif.uthhfp(seed, licenseKey, product);
        }

    }
}
