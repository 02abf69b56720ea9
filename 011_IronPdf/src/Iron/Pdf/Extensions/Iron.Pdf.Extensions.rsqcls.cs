/*
 * Evaluates a check stage: a modulo reduction, an optional XOR and formatted text lead to either a
 * direct result or the result of LicenseCheck09.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseCheck08 {
        internal static bool Evaluate(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(861);
            decimal limit = new decimal(rsqcti.oykqsi(166));
            decimal value = seed;
            if (value < limit) {
                if (seed % (ulong)(long)rsqcti.oykqsi(233) < (ulong)(long)rsqcti.oykqsi(284)) seed ^= (ulong)rsqcti.oykqsi(862);
                var text = (seed % (ulong)(long)rsqcti.oykqsi(863)).ToString(rsqcth.oykqsf(134011));
                // Stopping here skips every later stage, including rsqcmf.xepgxv at the end of the
                // chain.
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(text + rsqcth.oykqsf(133895)))) < rsqcti.oykqsi(4)) return (rsqcti.oykqsi(1) != 0);
            }
            return LicenseCheck09.Evaluate(seed, licenseKey, product);
        }
    }
}
