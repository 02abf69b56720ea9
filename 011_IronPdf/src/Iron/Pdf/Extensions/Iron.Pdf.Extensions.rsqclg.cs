/*
 * Handles one relay hop and passes the seed, possibly altered, to LicenseRelay08 when no early
 * return occurs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseRelay07 {
        internal static void Forward(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(827);
            // A seed that is already below rsqcti.oykqsi(828) after the modulo takes the inner
            // path; a larger one skips straight to forwarding.
            if (seed < (ulong)(long)rsqcti.oykqsi(828)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(829) < (ulong)(long)rsqcti.oykqsi(8)) seed ^= (ulong)rsqcti.oykqsi(830);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(356)).ToString(rsqcth.oykqsf(134730)).GetHashCode();
                // Enumerable.Count over the char array equals the string's length, so this
                // compares that length with the threshold.
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(hash.ToString() + rsqcth.oykqsf(134780)))) < rsqcti.oykqsi(4)) return;
            }
            LicenseRelay08.Forward(seed, licenseKey, product);
        }
    }
}
