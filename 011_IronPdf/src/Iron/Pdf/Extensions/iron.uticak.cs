/*
 * In the eighth link, seeds at or above the threshold skip the hashing entirely. They go straight
 * to LicenseKeyCheck09 with the value left after the reduction.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck08 {
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            seed %= (ulong)(long)uticfw.mwxvrf(1011);
            if (seed < (ulong)(long)uticfw.mwxvrf(1012)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(374) < (ulong)(long)uticfw.mwxvrf(2)) seed ^= (ulong)uticfw.mwxvrf(1013);
                // This remainder is used only to build the hash text. The seed variable keeps the
                // value from the XOR step, and that value is passed on or formatted.
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(24)).ToString(uticfv.mwxvrc(166798)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(hash.ToString(), uticfv.mwxvrc(166887)))) < uticfw.mwxvrf(5)) {
                    message = string.Format(uticfv.mwxvrc(166909), (object)seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return LicenseKeyCheck09.Check(seed, key, context, out message);
        }
    }
}
