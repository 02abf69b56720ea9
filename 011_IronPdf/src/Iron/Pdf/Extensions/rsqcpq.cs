/*
 * Void step that reduces the seed and passes it on to rsqcpr.yrevhm unless the length test returns
 * first.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpq {
        internal static void xbkykv(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1224);
            if (seed < (ulong)(long)rsqcti.oykqsi(1225)) {
                // The XOR is applied to the reduced seed before hashing, so it affects both the
                // hashed remainder and the value sent on.
                if (seed % (ulong)(long)rsqcti.oykqsi(1226) < (ulong)(long)rsqcti.oykqsi(5)) seed ^= (ulong)rsqcti.oykqsi(1227);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(1228)).ToString(rsqcth.oykqsf(163404)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(163406)).ToArray().Count() < rsqcti.oykqsi(4)) return;
            }
            rsqcpr.yrevhm(seed, licenseKey, product);
        }
    }
};
