/*
 * Applies a modulo step with its own constants and then either returns early or forwards to
 * LicenseRelay04; the method keeps no state between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseRelay03 {
        internal static void Forward(ulong seed, string licenseKey, rsqchq product) {
            // Bounds the seed below rsqcti.oykqsi(809); if that value were zero, the % operator
            // would throw DivideByZeroException, and nothing in this method catches it.
            seed %= (ulong)(long)rsqcti.oykqsi(809);
            if (seed < (ulong)(long)rsqcti.oykqsi(810)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(811) < (ulong)(long)rsqcti.oykqsi(32)) seed ^= (ulong)rsqcti.oykqsi(812);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(572)).ToString(rsqcth.oykqsf(134966)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(hash.ToString() + rsqcth.oykqsf(134968)))) < rsqcti.oykqsi(4)) return;
            }
            LicenseRelay04.Forward(seed, licenseKey, product);
        }
    }
}
