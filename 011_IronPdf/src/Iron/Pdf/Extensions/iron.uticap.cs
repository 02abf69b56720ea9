/*
 * The thirteenth link either ends the chain with a seed-based message and the mwxvrf-derived flag,
 * or forwards the current seed, key and context to LicenseKeyCheck14.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck13 {
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            seed %= (ulong)(long)uticfw.mwxvrf(1028);
            if (seed < (ulong)(long)uticfw.mwxvrf(1029)) {
                // The test compares a remainder with a bound, so the share of seeds that get XORed
                // depends on both the second modulus and the bound from mwxvrf.
                if (seed % (ulong)(long)uticfw.mwxvrf(1030) < (ulong)(long)uticfw.mwxvrf(19)) seed ^= (ulong)uticfw.mwxvrf(1031);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(339)).ToString(uticfv.mwxvrc(167050)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(hash.ToString(), uticfv.mwxvrc(167069)))) < uticfw.mwxvrf(5)) {
                    message = string.Format(uticfv.mwxvrc(167141), (object)seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return LicenseKeyCheck14.Check(seed, key, context, out message);
        }
    }
}
