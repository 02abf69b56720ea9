/*
 * The twelfth link returns early using the seed as it stands after the XOR step. The message
 * therefore carries the masked value, not the one this stage received, and the fallback calls
 * LicenseKeyCheck13.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck12 {
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            seed %= (ulong)(long)uticfw.mwxvrf(1025);
            if (seed < (ulong)(long)uticfw.mwxvrf(193)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(1026) < (ulong)(long)uticfw.mwxvrf(5)) seed ^= (ulong)uticfw.mwxvrf(1027);
                // The int hash is signed, so a negative hash adds a minus sign to its text and
                // makes it one character longer than a positive hash of the same size.
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(91)).ToString(uticfv.mwxvrc(167006)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(hash.ToString(), uticfv.mwxvrc(167090)))) < uticfw.mwxvrf(5)) {
                    message = string.Format(uticfv.mwxvrc(167099), (object)seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return LicenseKeyCheck13.Check(seed, key, context, out message);
        }
    }
}
