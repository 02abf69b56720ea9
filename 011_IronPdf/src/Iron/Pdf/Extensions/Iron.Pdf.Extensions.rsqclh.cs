/*
 * Reduces the seed once more and, unless the length test stops it, calls LicenseRelay09 with the
 * same key and product.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseRelay08 {
        internal static void Forward(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(831);
            if (seed < (ulong)(long)rsqcti.oykqsi(832)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(833) < (ulong)(long)rsqcti.oykqsi(4)) seed ^= (ulong)rsqcti.oykqsi(834);
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(763)).ToString(rsqcth.oykqsf(134661)).GetHashCode();
                // A return here drops the key for this invocation: rsqcqu.rbdyyd, which is called
                // further down the chain, is then never reached.
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(hash.ToString() + rsqcth.oykqsf(134663)))) < rsqcti.oykqsi(4)) return;
            }
            LicenseRelay09.Forward(seed, licenseKey, product);
        }
    }
}
