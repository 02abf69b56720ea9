/*
 * Either passes a fixed boolean back up or passes control on to LicenseCheck06; the key and
 * product are only carried along and are never read here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseCheck05 {
        internal static bool Evaluate(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(852);
            // limit is built with the decimal constructor from rsqcti.oykqsi(114), so the
            // comparison is done in decimal even though the seed is an integer.
            decimal limit = new decimal(rsqcti.oykqsi(114));
            decimal value = seed;
            if (value < limit) {
                if (seed % (ulong)(long)rsqcti.oykqsi(162) < (ulong)(long)rsqcti.oykqsi(296)) seed ^= (ulong)rsqcti.oykqsi(853);
                var text = (seed % (ulong)(long)rsqcti.oykqsi(854)).ToString(rsqcth.oykqsf(133566));
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(text + rsqcth.oykqsf(133242)))) < rsqcti.oykqsi(4)) return (rsqcti.oykqsi(1) != 0);
            }
            return LicenseCheck06.Evaluate(seed, licenseKey, product);
        }
    }
}
