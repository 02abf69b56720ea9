/*
 * Bool chain step before rsqcqi; its only outputs are the constant outcome or the result of the
 * next step.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcqh {
        internal static bool mxwrif(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1274);
            if ((decimal)seed < new decimal(rsqcti.oykqsi(174))) {
                if (seed % (ulong)(long)rsqcti.oykqsi(397) < (ulong)(long)rsqcti.oykqsi(89)) seed ^= (ulong)rsqcti.oykqsi(1275);
                string digits = (seed % (ulong)(long)rsqcti.oykqsi(1276)).ToString(rsqcth.oykqsf(131621));
                // Appending the suffix means an empty formatted remainder still adds its
                // characters to the count.
                if ((digits + rsqcth.oykqsf(131617)).ToArray().Count() < rsqcti.oykqsi(4)) return rsqcti.oykqsi(1) != 0;
            }
            return rsqcqi.egpjll(seed, licenseKey, product);
        }
    }
};
