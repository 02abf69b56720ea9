/*
 * Reduces the seed and forwards it to LicenseRelay06 unless the string-length test ends the call;
 * the key and product pass through untouched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
namespace Iron.Pdf.Extensions {
    internal static class LicenseRelay05 {
        internal static void Forward(ulong seed, string licenseKey, rsqchq product) {
            seed %= (ulong)(long)rsqcti.oykqsi(817);
            if (seed < (ulong)(long)rsqcti.oykqsi(818)) {
                if (seed % (ulong)(long)rsqcti.oykqsi(819) < (ulong)(long)rsqcti.oykqsi(8)) seed ^= (ulong)rsqcti.oykqsi(820);
                // On .NET Core, string.GetHashCode is randomized per process, so the hash, and
                // whether the length test below fires, can differ between runs for the same seed.
                int hash = (seed % (ulong)(long)rsqcti.oykqsi(821)).ToString(rsqcth.oykqsf(135165)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((IEnumerable<char>)(hash.ToString() + rsqcth.oykqsf(135044)))) < rsqcti.oykqsi(4)) return;
            }
            LicenseRelay06.Forward(seed, licenseKey, product);
        }
    }
}
