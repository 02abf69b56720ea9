/*
 * Reduces the seed, may mask it and tests it, then forwards the seed, key and product to
 * dapchy.gjtqgf unless it returns early.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapchx {
        internal static void bqbxuq(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1179);
            if (seed < (UInt64) dapcmb.gkonds(1180) ) {
                // Shares the modulus index 1171 with dapchu, while the threshold and XOR mask
                // indexes belong to this step only.
                if (seed % (UInt64) dapcmb.gkonds(1171) < (UInt64) dapcmb.gkonds(2)) seed = seed ^ (UInt64) dapcmb.gkonds(1181);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(1111)).ToString(dapcma.gkondp(173133)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173123)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }
            dapchy.gjtqgf(seed, licenseKey, product);
        }

    }
}
