/*
 * Bool chain step that returns early on a short formatted remainder and otherwise delegates to
 * rsqcqa.jwpuee.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpz {
        internal static bool htxlrh(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1250);
            if ((decimal)seed < new decimal(rsqcti.oykqsi(14))) {
                if (seed % (ulong)(long)rsqcti.oykqsi(380) < (ulong)(long)rsqcti.oykqsi(114)) seed ^= (ulong)rsqcti.oykqsi(1251);
                string digits = (seed % (ulong)(long)rsqcti.oykqsi(1252)).ToString(rsqcth.oykqsf(162278));
                // Example: a remainder formatted as two characters plus a three-character suffix
                // gives five, which is compared with oykqsi(4).
                if ((digits + rsqcth.oykqsf(162292)).ToArray().Count() < rsqcti.oykqsi(4)) return rsqcti.oykqsi(1) != 0;
            }
            return rsqcqa.jwpuee(seed, licenseKey, product);
        }
    }
};
