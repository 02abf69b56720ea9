/*
 * The fourth link, on an early return, sets message from a format string and the reduced seed,
 * then returns a flag computed from mwxvrf. Otherwise it passes the current seed, with key and
 * context untouched, to LicenseKeyCheck05.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck04 {
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            seed %= (ulong)(long)uticfw.mwxvrf(996);
            if (seed < (ulong)(long)uticfw.mwxvrf(997)) {
                // The XOR applies only when the seed's remainder by a second modulus is under a
                // bound, so two nearby seeds can take different values from here on.
                if (seed % (ulong)(long)uticfw.mwxvrf(126) < (ulong)(long)uticfw.mwxvrf(38)) seed ^= (ulong)uticfw.mwxvrf(998);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(900)).ToString(uticfv.mwxvrc(166612)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(hash.ToString(), uticfv.mwxvrc(166703)))) < uticfw.mwxvrf(5)) {
                    message = string.Format(uticfv.mwxvrc(166704), (object)seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return LicenseKeyCheck05.Check(seed, key, context, out message);
        }
    }
}
