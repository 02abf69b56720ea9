/*
 * Reduces the seed modulo rsqcti.oykqsi(855) and then chooses between an early boolean and the
 * result of LicenseCheck07.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseCheck06 {
        internal static bool Evaluate(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(855);
            decimal limit = new decimal(rsqcti.oykqsi(116));
            decimal value = seed;
            if (value < limit) {
                // If the divisor were 10 and the bound 3, residues 0, 1 and 2 would trigger the
                // XOR, while residues 3 to 9 would leave the seed as it is.
                if (seed % (ulong)(long)rsqcti.oykqsi(46) < (ulong)(long)rsqcti.oykqsi(141)) seed ^= (ulong)rsqcti.oykqsi(856);
                var text = (seed % (ulong)(long)rsqcti.oykqsi(857)).ToString(rsqcth.oykqsf(133367));
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(text + rsqcth.oykqsf(133273)))) < rsqcti.oykqsi(4)) return (rsqcti.oykqsi(1) != 0);
            }
            return LicenseCheck07.Evaluate(seed, licenseKey, product);
        }
    }
}
