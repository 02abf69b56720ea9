/*
 * Void chain step: it reduces the seed and then either returns or calls rsqcpp.plyhnj with the
 * same arguments.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcpo {
        internal static void mqnsjt(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1216);
            if (seed < (ulong)(long)rsqcti.oykqsi(1217)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(90) < (ulong)(long)rsqcti.oykqsi(84)) seed ^= (ulong)rsqcti.oykqsi(1218);
                // The hash is taken from the decimal text of another remainder, formatted with the
                // pattern from oykqsf, not from the seed itself.
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(1219)).ToString(rsqcth.oykqsf(163706)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(163588)).ToArray().Count() < rsqcti.oykqsi(4)) return;
            }
            rsqcpp.plyhnj(seed, licenseKey, product);
        }
    }
};
