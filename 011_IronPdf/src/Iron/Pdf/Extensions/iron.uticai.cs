/*
 * The sixth link has the same structure as its neighbours: modulus, threshold test, conditional
 * XOR, hash of the formatted remainder, and length test. It then either returns early with a
 * seed-based message or calls LicenseKeyCheck07.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck06 {
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            seed %= (ulong)(long)uticfw.mwxvrf(1003);
            if (seed < (ulong)(long)uticfw.mwxvrf(1004)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(423) < (ulong)(long)uticfw.mwxvrf(8)) seed ^= (ulong)uticfw.mwxvrf(269);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(1005)).ToString(uticfv.mwxvrc(166769)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(hash.ToString(), uticfv.mwxvrc(166725)))) < uticfw.mwxvrf(5)) {
                    // The out parameter is set on this branch. On the other path the next stage
                    // sets it, since C# requires every return path to assign it.
                    message = string.Format(uticfv.mwxvrc(166732), (object)seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return LicenseKeyCheck07.Check(seed, key, context, out message);
        }
    }
}
