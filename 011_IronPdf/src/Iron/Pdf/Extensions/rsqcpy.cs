/*
 * Reduces the seed and returns the early constant or passes the call on to rsqcpz.htxlrh, and so
 * to the rest of the chain.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpy {
        internal static bool jfjbhq(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1247);
            if ((decimal)seed < new decimal(rsqcti.oykqsi(191))) {
                // The XOR takes place only inside the threshold branch, so seeds outside it reach
                // the next step unchanged apart from the modulus.
                if (seed % (ulong)(long)rsqcti.oykqsi(235) < (ulong)(long)rsqcti.oykqsi(220)) seed ^= (ulong)rsqcti.oykqsi(1248);
                string digits = (seed % (ulong)(long)rsqcti.oykqsi(1249)).ToString(rsqcth.oykqsf(162095));
                if ((digits + rsqcth.oykqsf(162100)).ToArray().Count() < rsqcti.oykqsi(4)) return rsqcti.oykqsi(1) != 0;
            }
            return rsqcpz.htxlrh(seed, licenseKey, product);
        }
    }
};
