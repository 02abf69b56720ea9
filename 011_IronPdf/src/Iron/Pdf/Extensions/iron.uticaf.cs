/*
 * The third link reduces the seed by its own modulus and only looks at an early return when the
 * result is under a threshold. Otherwise, or when the length test fails, the possibly XORed seed
 * goes on to LicenseKeyCheck04.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck03 {
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            // The cast goes through long before ulong, so a negative int from mwxvrf is
            // sign-extended into a divisor near 2^64. That leaves any smaller seed unchanged.
            seed %= (ulong)(long)uticfw.mwxvrf(991);
            if (seed < (ulong)(long)uticfw.mwxvrf(992)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(993) < (ulong)(long)uticfw.mwxvrf(10)) seed ^= (ulong)uticfw.mwxvrf(994);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(995)).ToString(uticfv.mwxvrc(166546)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(hash.ToString(), uticfv.mwxvrc(166550)))) < uticfw.mwxvrf(5)) {
                    message = string.Format(uticfv.mwxvrc(166642), (object)seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return LicenseKeyCheck04.Check(seed, key, context, out message);
        }
    }
}
