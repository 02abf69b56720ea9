/*
 * The ninth link forwards to LicenseKeyCheck10 unless its length test ends the call early. In that
 * case it returns a message formatted from the current seed.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck09 {
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            seed %= (ulong)(long)uticfw.mwxvrf(1014);
            if (seed < (ulong)(long)uticfw.mwxvrf(1015)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(239) < (ulong)(long)uticfw.mwxvrf(8)) seed ^= (ulong)uticfw.mwxvrf(1016);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(249)).ToString(uticfv.mwxvrc(166860)).GetHashCode();
                // Converting to an array and counting it gives the same number as the string's
                // Length. The bound it is compared with comes from mwxvrf rather than a literal.
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(hash.ToString(), uticfv.mwxvrc(166864)))) < uticfw.mwxvrf(5)) {
                    message = string.Format(uticfv.mwxvrc(166958), (object)seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return LicenseKeyCheck10.Check(seed, key, context, out message);
        }
    }
}
