/*
 * Bool step that keeps the license key and product unchanged and passes the reduced seed on to
 * rsqcqg.srjrjn.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcqf {
        internal static bool yqupdh(ulong seed, string licenseKey, rsqchq product) {
            // Reducing first keeps the seed below this divisor, so the decimal comparison that
            // follows only sees bounded values.
            seed %= (ulong)(long)rsqcti.oykqsi(1268);
            if ((decimal)seed < new decimal(rsqcti.oykqsi(181))) {
                if (seed % (ulong)(long)rsqcti.oykqsi(198) < (ulong)(long)rsqcti.oykqsi(183)) seed ^= (ulong)rsqcti.oykqsi(1269);
                string digits = (seed % (ulong)(long)rsqcti.oykqsi(1270)).ToString(rsqcth.oykqsf(131693));
                if ((digits + rsqcth.oykqsf(131702)).ToArray().Count() < rsqcti.oykqsi(4)) return rsqcti.oykqsi(1) != 0;
            }
            return rsqcqg.srjrjn(seed, licenseKey, product);
        }
    }
};
