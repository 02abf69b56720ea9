/*
 * Narrows the seed with its own modulus, may XOR it, and hands it with the key and product to
 * dapchz.jqigss unless the length test returns.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapchy {
        internal static void gjtqgf(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64) dapcmb.gkonds(1182);
            if (seed < (UInt64) dapcmb.gkonds(1183) ) {
                if (seed % (UInt64)dapcmb.gkonds(1184) < (UInt64)dapcmb.gkonds(19)) seed = seed ^ (UInt64) dapcmb.gkonds(1185);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(442)).ToString(dapcma.gkondp(173124)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173146)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }
            dapchz.jqigss(seed, licenseKey, product);
        }

    }

}
