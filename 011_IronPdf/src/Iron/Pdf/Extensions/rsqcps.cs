/*
 * Second-to-last seed step before rsqcpt; it either ends the chain or forwards the reduced seed.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcps {
        internal static void yyrpxp(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1232);
            if (seed < (ulong)(long)rsqcti.oykqsi(1233)) {
                // The remainder is compared with a second constant, so only some seeds below the
                // threshold get the XOR mask.
                if (seed % (ulong)(long)rsqcti.oykqsi(102) < (ulong)(long)rsqcti.oykqsi(10)) seed ^= (ulong)rsqcti.oykqsi(1234);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(1235)).ToString(rsqcth.oykqsf(163424)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(163439)).ToArray().Count() < rsqcti.oykqsi(4)) return;
            }
            rsqcpt.binder(seed, licenseKey, product);
        }
    }
};
