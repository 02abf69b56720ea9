/*
 * Part of the bool chain after rsqcqd; it forwards the reduced seed to rsqcqf.yqupdh or returns
 * the constant result.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions {
    internal static class rsqcqe {
        internal static bool cbbntw(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(1265);
            if ((decimal)seed < new decimal(rsqcti.oykqsi(141))) {
                if (seed % (ulong)(long)rsqcti.oykqsi(101) < (ulong)(long)rsqcti.oykqsi(32)) seed ^= (ulong)rsqcti.oykqsi(1266);
                // The format string from oykqsf controls padding or style, which changes the
                // character count checked on the next line.
                string digits = (seed % (ulong)(long)rsqcti.oykqsi(1267)).ToString(rsqcth.oykqsf(131663));
                if ((digits + rsqcth.oykqsf(131664)).ToArray().Count() < rsqcti.oykqsi(4)) return rsqcti.oykqsi(1) != 0;
            }
            return rsqcqf.yqupdh(seed, licenseKey, product);
        }
    }
};
