/*
 * Takes the seed from rsqcpo, applies the usual modulus, XOR and length test, and calls
 * rsqcpq.xbkykv if it does not return.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpp {
        internal static void plyhnj(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1220);
            if (seed < (ulong)(long)rsqcti.oykqsi(1221)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(1222) < (ulong)(long)rsqcti.oykqsi(84)) seed ^= (ulong)rsqcti.oykqsi(1223);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(979)).ToString(rsqcth.oykqsf(163639)).GetHashCode();
                // The appended string from oykqsf adds a fixed number of characters, so the
                // comparison mostly depends on how many digits and sign the hash has.
                if ((hash.ToString() + rsqcth.oykqsf(163733)).ToArray().Count() < rsqcti.oykqsi(4)) return;
            }
            rsqcpq.xbkykv(seed, licenseKey, product);
        }
    }
};
