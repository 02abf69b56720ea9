/*
 * The fifth link never reads the key or context and only passes them to LicenseKeyCheck06. Whether
 * it returns early therefore depends on the seed and the mwxvrf and mwxvrc values alone.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck05 {
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            seed %= (ulong)(long)uticfw.mwxvrf(999);
            if (seed < (ulong)(long)uticfw.mwxvrf(1000)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(334) < (ulong)(long)uticfw.mwxvrf(121)) seed ^= (ulong)uticfw.mwxvrf(1001);
                // The remainder is turned into text and then hashed, so the length test sees the
                // string's hash code, not the number. String hash codes are not promised to stay
                // the same across process runs.
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(1002)).ToString(uticfv.mwxvrc(166662)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(hash.ToString(), uticfv.mwxvrc(166682)))) < uticfw.mwxvrf(5)) {
                    message = string.Format(uticfv.mwxvrc(166755), (object)seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return LicenseKeyCheck06.Check(seed, key, context, out message);
        }
    }
}
