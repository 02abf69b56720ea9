/*
 * Takes the seed through one check stage and returns either a boolean derived from a constant or
 * the outcome of LicenseCheck13.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseCheck12 {
        internal static bool Evaluate(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(873);
            decimal limit = new decimal(rsqcti.oykqsi(185));
            decimal value = seed;
            if (value < limit) {
                if (seed % (ulong)(long)rsqcti.oykqsi(389) < (ulong)(long)rsqcti.oykqsi(114)) seed ^= (ulong)rsqcti.oykqsi(874);
                var text = (seed % (ulong)(long)rsqcti.oykqsi(875)).ToString(rsqcth.oykqsf(134054));
                // For example, a residue text of two characters plus a suffix of three characters
                // counts five, which returns early only when rsqcti.oykqsi(4) exceeds five.
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(text + rsqcth.oykqsf(134060)))) < rsqcti.oykqsi(4)) return (rsqcti.oykqsi(1) != 0);
            }
            return LicenseCheck13.Evaluate(seed, licenseKey, product);
        }
    }
}
