/*
 * Forms a link in the check chain with the same reduce, test and forward pattern, ending in a call
 * to LicenseCheck14.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseCheck13 {
        internal static bool Evaluate(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(876);
            // Comparing in decimal needs no signed conversion of the seed, since decimal holds
            // every ulong value exactly.
            decimal limit = new decimal(rsqcti.oykqsi(126));
            decimal value = seed;
            if (value < limit) {
                if (seed % (ulong)(long)rsqcti.oykqsi(256) < (ulong)(long)rsqcti.oykqsi(113)) seed ^= (ulong)rsqcti.oykqsi(877);
                var text = (seed % (ulong)(long)rsqcti.oykqsi(878)).ToString(rsqcth.oykqsf(133703));
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(text + rsqcth.oykqsf(133717)))) < rsqcti.oykqsi(4)) return (rsqcti.oykqsi(1) != 0);
            }
            return LicenseCheck14.Evaluate(seed, licenseKey, product);
        }
    }
}
