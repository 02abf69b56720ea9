/*
 * Runs one more check stage; its result travels back unchanged through every earlier stage to the
 * caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseCheck10 {
        internal static bool Evaluate(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(867);
            decimal limit = new decimal(rsqcti.oykqsi(116));
            decimal value = seed;
            if (value < limit) {
                if (seed % (ulong)(long)rsqcti.oykqsi(254) < (ulong)(long)rsqcti.oykqsi(32)) seed ^= (ulong)rsqcti.oykqsi(868);
                // ToString renders the residue with a format from rsqcth.oykqsf; a format the
                // runtime rejects would throw FormatException, which Validate wraps again.
                var text = (seed % (ulong)(long)rsqcti.oykqsi(869)).ToString(rsqcth.oykqsf(134088));
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(text + rsqcth.oykqsf(134141)))) < rsqcti.oykqsi(4)) return (rsqcti.oykqsi(1) != 0);
            }
            return LicenseCheck11.Evaluate(seed, licenseKey, product);
        }
    }
}
