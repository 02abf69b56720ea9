/*
 * Evaluates one check stage and hands its boolean straight back, so the result of the last stage
 * reached becomes the value returned up through LicenseCheck01.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseCheck02 {
        internal static bool Evaluate(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(843);
            decimal limit = new decimal(rsqcti.oykqsi(160));
            decimal value = seed;
            if (value < limit) {
                if (seed % (ulong)(long)rsqcti.oykqsi(118) < (ulong)(long)rsqcti.oykqsi(212)) seed ^= (ulong)rsqcti.oykqsi(844);
                var text = (seed % (ulong)(long)rsqcti.oykqsi(845)).ToString(rsqcth.oykqsf(134846));
                // Tests the formatted residue itself rather than a hash of it; the early result is
                // rsqcti.oykqsi(1) != 0 and does not depend on the key.
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(text + rsqcth.oykqsf(133472)))) < rsqcti.oykqsi(4)) return (rsqcti.oykqsi(1) != 0);
            }
            return LicenseCheck03.Evaluate(seed, licenseKey, product);
        }
    }
}
