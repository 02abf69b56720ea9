/*
 * The seventh link keeps no state of its own. Within one process, a given seed takes the same
 * branch on each call as long as mwxvrf and mwxvrc return the same values.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck07 {
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            seed %= (ulong)(long)uticfw.mwxvrf(1006);
            if (seed < (ulong)(long)uticfw.mwxvrf(1007)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(1008) < (ulong)(long)uticfw.mwxvrf(20)) seed ^= (ulong)uticfw.mwxvrf(1009);
                // For example, a hash of 12345 contributes five characters before the appended
                // string's length is added, and that total is compared with the bound from mwxvrf.
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(1010)).ToString(uticfv.mwxvrc(166834)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(hash.ToString(), uticfv.mwxvrc(166838)))) < uticfw.mwxvrf(5)) {
                    message = string.Format(uticfv.mwxvrc(166847), (object)seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return LicenseKeyCheck08.Check(seed, key, context, out message);
        }
    }
}
