/*
 * The tenth link reduces, optionally masks and hashes the seed as the earlier stages do, each with
 * its own mwxvrf and mwxvrc arguments. It then returns early or defers to LicenseKeyCheck11.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck10 {
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            seed %= (ulong)(long)uticfw.mwxvrf(1017);
            if (seed < (ulong)(long)uticfw.mwxvrf(1018)) {
                // For example, if the second modulus were 10 and the bound 3, seeds ending in 0, 1
                // or 2 would be XORed and all others left as they are.
                if (seed % (ulong)(long)uticfw.mwxvrf(1019) < (ulong)(long)uticfw.mwxvrf(38)) seed ^= (ulong)uticfw.mwxvrf(1020);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(1021)).ToString(uticfv.mwxvrc(166973)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(hash.ToString(), uticfv.mwxvrc(166913)))) < uticfw.mwxvrf(5)) {
                    message = string.Format(uticfv.mwxvrc(166943), (object)seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return LicenseKeyCheck11.Check(seed, key, context, out message);
        }
    }
}
