/*
 * Reduces a seed and either stops there or passes the seed, license key and product on to
 * LicenseRelay02, so a call here can reach each later relay in turn.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseRelay01 {
        internal static void Forward(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(802);
            if (seed < (ulong)(long)rsqcti.oykqsi(803)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(175) < (ulong)(long)rsqcti.oykqsi(103)) seed ^= (ulong)rsqcti.oykqsi(804);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(805)).ToString(rsqcth.oykqsf(135025)).GetHashCode();
                // Ends the chain when the hash's decimal text, minus sign included, plus the
                // appended string is shorter than rsqcti.oykqsi(4) characters; for example, a hash
                // of -4821 contributes five characters before the suffix.
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(hash.ToString() + rsqcth.oykqsf(135037)))) < rsqcti.oykqsi(4)) return;
            }
            LicenseRelay02.Forward(seed, licenseKey, product);
        }
    }
}
