/*
 * Forms one step of the relay chain, where a modulo, an optional XOR and a length test decide
 * whether LicenseRelay07 is reached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseRelay06 {
        internal static void Forward(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(822);
            if (seed < (ulong)(long)rsqcti.oykqsi(823)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(824) < (ulong)(long)rsqcti.oykqsi(84)) seed ^= (ulong)rsqcti.oykqsi(825);
                // Formats the seed's residue with a format string from rsqcth.oykqsf and then
                // hashes that text; only the number of characters in the hash, not its value,
                // affects the decision.
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(826)).ToString(rsqcth.oykqsf(135053)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(hash.ToString() + rsqcth.oykqsf(134733)))) < rsqcti.oykqsi(4)) return;
            }
            LicenseRelay07.Forward(seed, licenseKey, product);
        }
    }
}
