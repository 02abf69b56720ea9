/*
 * Reshapes the seed with its own constants and hands it, with the key and product, to
 * dapchp.clbaon unless the length test ends the call first.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {

    internal static class dapcho {
        internal static void jasxun(UInt64 seed, String licenseKey, dapcaj product) {
            seed %= (UInt64)dapcmb.gkonds(1143);
            if (seed < (UInt64)dapcmb.gkonds(1144) ) {
                // The XOR changes the seed that is passed downstream, so later steps see the
                // masked value.
                if (seed % (UInt64)dapcmb.gkonds(1145) < (UInt64)dapcmb.gkonds(20)) seed = seed ^ (UInt64)dapcmb.gkonds(1146);
                Int32 probe = (seed % (UInt64)dapcmb.gkonds(219)).ToString(dapcma.gkondp(173565)).GetHashCode();
                if (probe.ToString().ToArray().Concat(dapcma.gkondp(173555)).ToArray().Count() < dapcmb.gkonds(5)) return;
            }

            dapchp.clbaon(seed, licenseKey, product);
        }

    }
}
