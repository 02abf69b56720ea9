/*
 * Reduces the seed, compares it with a decimal limit, and then returns early or defers to
 * LicenseCheck12.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseCheck11 {
        internal static bool Evaluate(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(870);
            // If the modulo leaves the seed at or above this limit, the XOR and the length test
            // are skipped entirely, and the seed passes on as reduced.
            decimal limit = new decimal(rsqcti.oykqsi(110));
            decimal value = seed;
            if (value < limit) {
                if (seed % (ulong)(long)rsqcti.oykqsi(345) < (ulong)(long)rsqcti.oykqsi(136)) seed ^= (ulong)rsqcti.oykqsi(871);
                var text = (seed % (ulong)(long)rsqcti.oykqsi(872)).ToString(rsqcth.oykqsf(134030));
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(text + rsqcth.oykqsf(134037)))) < rsqcti.oykqsi(4)) return (rsqcti.oykqsi(1) != 0);
            }
            return LicenseCheck12.Evaluate(seed, licenseKey, product);
        }
    }
}
