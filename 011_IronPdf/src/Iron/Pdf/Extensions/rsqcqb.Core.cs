/*
 * Reduces the seed received from rsqcqa and either returns the fixed outcome or asks rsqcqc.lejymh
 * for the result.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcqb {
        internal static bool dfcihx(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1256);
            if ((decimal)seed < new decimal(rsqcti.oykqsi(122))) {
                if (seed % (ulong)(long)rsqcti.oykqsi(212) < (ulong)(long)rsqcti.oykqsi(33)) seed ^= (ulong)rsqcti.oykqsi(1257);
                string digits = (seed % (ulong)(long)rsqcti.oykqsi(1258)).ToString(rsqcth.oykqsf(132085));
                // This early return passes no value from the seed onward, so the caller only sees
                // the constant from oykqsi(1).
                if ((digits + rsqcth.oykqsf(132094)).ToArray().Count() < rsqcti.oykqsi(4)) return rsqcti.oykqsi(1) != 0;
            }
            return rsqcqc.lejymh(seed, licenseKey, product);
        }
    }
};
