/*
 * Narrows the seed and, depending on a range test and a text-length test, either answers directly
 * or delegates to LicenseCheck05.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseCheck04 {
        internal static bool Evaluate(ulong seed, string licenseKey, rsqchq product) {
            // After this line the seed is below rsqcti.oykqsi(849); a zero divisor would throw,
            // and Validate would turn that exception into a LicensingException.
            seed %= (ulong)(long)rsqcti.oykqsi(849);
            decimal limit = new decimal(rsqcti.oykqsi(177));
            decimal value = seed;
            if (value < limit) {
                if (seed % (ulong)(long)rsqcti.oykqsi(260) < (ulong)(long)rsqcti.oykqsi(270)) seed ^= (ulong)rsqcti.oykqsi(850);
                var text = (seed % (ulong)(long)rsqcti.oykqsi(851)).ToString(rsqcth.oykqsf(133592));
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(text + rsqcth.oykqsf(133630)))) < rsqcti.oykqsi(4)) return (rsqcti.oykqsi(1) != 0);
            }
            return LicenseCheck05.Evaluate(seed, licenseKey, product);
        }
    }
}
