/*
 * Last bool step here: it either returns the constant from oykqsi(1) or returns whatever
 * rsqcql.ggyxgb gives for the reduced seed.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcqk {
        internal static bool rmvppe(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1283);
            // Only seeds below this bound reach the masking and length test; all others go
            // directly to rsqcql.ggyxgb.
            if ((decimal)seed < new decimal(rsqcti.oykqsi(3))) {
                if (seed % (ulong)(long)rsqcti.oykqsi(107) < (ulong)(long)rsqcti.oykqsi(192)) seed ^= (ulong)rsqcti.oykqsi(1284);
                string digits = (seed % (ulong)(long)rsqcti.oykqsi(1285)).ToString(rsqcth.oykqsf(131825));
                if ((digits + rsqcth.oykqsf(131834)).ToArray().Count() < rsqcti.oykqsi(4)) return rsqcti.oykqsi(1) != 0;
            }
            return rsqcql.ggyxgb(seed, licenseKey, product);
        }
    }
};
