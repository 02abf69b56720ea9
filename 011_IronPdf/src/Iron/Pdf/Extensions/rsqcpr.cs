/*
 * Seed-reducing step in the void chain, placed between rsqcpq and rsqcps, which never changes the
 * license key or product.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpr {
        internal static void yrevhm(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1229);
            // Seeds at or above this threshold skip the hashing entirely and are forwarded as they
            // are after the modulus.
            if (seed < (ulong)(long)rsqcti.oykqsi(1230)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(170) < (ulong)(long)rsqcti.oykqsi(2)) seed ^= (ulong)rsqcti.oykqsi(1231);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(687)).ToString(rsqcth.oykqsf(163415)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(163409)).ToArray().Count() < rsqcti.oykqsi(4)) return;
            }
            rsqcps.yyrpxp(seed, licenseKey, product);
        }
    }
};
