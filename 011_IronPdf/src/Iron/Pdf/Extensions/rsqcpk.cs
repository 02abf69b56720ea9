/*
 * Void step that takes the seed from rsqcpj and either returns or passes it on to rsqcpl.rvexle.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpk {
        internal static void wmidpw(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1200);
            if (seed < (ulong)(long)rsqcti.oykqsi(464)) {
                // The XOR runs only when the seed modulo one value falls below another, so the
                // forwarded seed differs from the reduced seed only in that case.
                if (seed % (ulong)(long)rsqcti.oykqsi(1201) < (ulong)(long)rsqcti.oykqsi(5)) seed ^= (ulong)rsqcti.oykqsi(1202);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(239)).ToString(rsqcth.oykqsf(162968)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(162993)).ToArray().Count() < rsqcti.oykqsi(4)) return;
            }
            rsqcpl.rvexle(seed, licenseKey, product);
        }
    }
};
