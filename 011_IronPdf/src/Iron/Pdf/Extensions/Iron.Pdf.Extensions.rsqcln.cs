/*
 * Reduces the seed and either returns a result that does not depend on the key or returns whatever
 * LicenseCheck04 returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseCheck03 {
        internal static bool Evaluate(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(846);
            decimal limit = new decimal(rsqcti.oykqsi(170));
            decimal value = seed;
            if (value < limit) {
                // When the residue modulo rsqcti.oykqsi(115) is below rsqcti.oykqsi(119), the XOR
                // with rsqcti.oykqsi(847) also changes the seed that every later stage receives.
                if (seed % (ulong)(long)rsqcti.oykqsi(115) < (ulong)(long)rsqcti.oykqsi(119)) seed ^= (ulong)rsqcti.oykqsi(847);
                var text = (seed % (ulong)(long)rsqcti.oykqsi(848)).ToString(rsqcth.oykqsf(133501));
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(text + rsqcth.oykqsf(133415)))) < rsqcti.oykqsi(4)) return (rsqcti.oykqsi(1) != 0);
            }
            return LicenseCheck04.Evaluate(seed, licenseKey, product);
        }
    }
}
