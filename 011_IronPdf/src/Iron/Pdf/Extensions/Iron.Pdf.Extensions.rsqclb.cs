/*
 * One link of the relay chain: it folds the seed into a smaller range, may stop there, and
 * otherwise hands the seed on to LicenseRelay03.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseRelay02 {
        internal static void Forward(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(806);
            if (seed < (ulong)(long)rsqcti.oykqsi(807)) {
                // The XOR runs only inside the range check, so a seed at or above the threshold
                // reaches LicenseRelay03 changed by nothing but the modulo.
                if (seed % (ulong)(long)rsqcti.oykqsi(313) < (ulong)(long)rsqcti.oykqsi(4)) seed ^= (ulong)rsqcti.oykqsi(808);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(460)).ToString(rsqcth.oykqsf(135034)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(hash.ToString() + rsqcth.oykqsf(134953)))) < rsqcti.oykqsi(4)) return;
            }
            LicenseRelay03.Forward(seed, licenseKey, product);
        }
    }
}
