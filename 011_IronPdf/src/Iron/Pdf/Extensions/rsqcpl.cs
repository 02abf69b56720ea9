/*
 * Part of the void chain: it applies its own modulus, XOR and length test, then calls
 * rsqcpm.ppcwkc unless the test stops it.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpl {
        internal static void rvexle(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1203);
            if (seed < (ulong)(long)rsqcti.oykqsi(1204)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(1205) < (ulong)(long)rsqcti.oykqsi(4)) seed ^= (ulong)rsqcti.oykqsi(1206);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(1207)).ToString(rsqcth.oykqsf(163006)).GetHashCode();
                // An early return here also skips the final call in rsqcpu for this invocation,
                // because nothing after it in the chain runs.
                if ((hash.ToString() + rsqcth.oykqsf(163680)).ToArray().Count() < rsqcti.oykqsi(4)) return;
            }
            rsqcpm.ppcwkc(seed, licenseKey, product);
        }
    }
};
