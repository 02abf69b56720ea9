/*
 * Runs one stage of the check chain: the seed is reduced, tested against a decimal limit, and then
 * either yields an early boolean or goes on to LicenseCheck02.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseCheck01 {
        internal static bool Evaluate(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(840);
            decimal limit = new decimal(rsqcti.oykqsi(56));
            // The ulong seed converts to decimal implicitly, so the comparison with limit is exact
            // across the whole ulong range.
            decimal value = seed;
            if (value < limit) {
                if (seed % (ulong)(long)rsqcti.oykqsi(406) < (ulong)(long)rsqcti.oykqsi(121)) seed ^= (ulong)rsqcti.oykqsi(841);
                var text = (seed % (ulong)(long)rsqcti.oykqsi(842)).ToString(rsqcth.oykqsf(134869));
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(text + rsqcth.oykqsf(134911)))) < rsqcti.oykqsi(4)) return (rsqcti.oykqsi(1) != 0);
            }
            return LicenseCheck02.Evaluate(seed, licenseKey, product);
        }
    }
}
