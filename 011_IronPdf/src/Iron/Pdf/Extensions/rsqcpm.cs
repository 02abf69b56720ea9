/*
 * Void step that receives the seed from rsqcpl and forwards the reduced seed to rsqcpn.qkhvpo,
 * unless it stops early.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpm {
        internal static void ppcwkc(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1208);
            if (seed < (ulong)(long)rsqcti.oykqsi(1209)) {
                // Each step uses different constant indexes, so a seed can pass one step's test
                // and fail the next one's.
                if (seed % (ulong)(long)rsqcti.oykqsi(1210) < (ulong)(long)rsqcti.oykqsi(10)) seed ^= (ulong)rsqcti.oykqsi(1211);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(281)).ToString(rsqcth.oykqsf(163689)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(163691)).ToArray().Count() < rsqcti.oykqsi(4)) return;
            }
            rsqcpn.qkhvpo(seed, licenseKey, product);
        }
    }
};
