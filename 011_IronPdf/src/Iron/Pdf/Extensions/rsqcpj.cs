/*
 * Reduces the seed and, unless the length test stops it, calls rsqcpk.wmidpw with the same license
 * key and product.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpj {
        internal static void lffqvc(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1198);
            // When the reduced seed is at or above this threshold, the whole test block is skipped
            // and the call always goes on to the next step.
            if (seed < (ulong)(long)rsqcti.oykqsi(724)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(267) < (ulong)(long)rsqcti.oykqsi(5)) seed ^= (ulong)rsqcti.oykqsi(1199);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(581)).ToString(rsqcth.oykqsf(162865)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(163044)).ToArray().Count() < rsqcti.oykqsi(4)) return;
            }
            rsqcpk.wmidpw(seed, licenseKey, product);
        }
    }
};
