/*
 * The fourteenth link works like the others on the seed alone, forwarding to LicenseKeyCheck15
 * whenever the seed is at or above its threshold or the hash text is long enough.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck14 {
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            seed %= (ulong)(long)uticfw.mwxvrf(1032);
            if (seed < (ulong)(long)uticfw.mwxvrf(1033)) {
                // The mask is applied before hashing, so it changes both the text that is hashed
                // and the seed that later stages receive.
                if (seed % (ulong)(long)uticfw.mwxvrf(656) < (ulong)(long)uticfw.mwxvrf(4)) seed ^= (ulong)uticfw.mwxvrf(1034);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(660)).ToString(uticfv.mwxvrc(167162)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(hash.ToString(), uticfv.mwxvrc(167118)))) < uticfw.mwxvrf(5)) {
                    message = string.Format(uticfv.mwxvrc(167126), (object)seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return LicenseKeyCheck15.Check(seed, key, context, out message);
        }
    }
}
