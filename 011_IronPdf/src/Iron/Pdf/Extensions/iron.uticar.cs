/*
 * The fifteenth link is the last of the identical seed-only stages. Its fallback hands over to
 * LicenseKeyCheck16, which works differently and reads the key and context.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck15 {
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            seed %= (ulong)(long)uticfw.mwxvrf(1035);
            if (seed < (ulong)(long)uticfw.mwxvrf(1036)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(240) < (ulong)(long)uticfw.mwxvrf(19)) seed ^= (ulong)uticfw.mwxvrf(1037);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(82)).ToString(uticfv.mwxvrc(167211)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(hash.ToString(), uticfv.mwxvrc(167231)))) < uticfw.mwxvrf(5)) {
                    // The seed is boxed as the only format argument, so a format string with
                    // placeholders beyond {0} would throw FormatException here.
                    message = string.Format(uticfv.mwxvrc(167168), (object)seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return LicenseKeyCheck16.Check(seed, key, context, out message);
        }
    }
}
