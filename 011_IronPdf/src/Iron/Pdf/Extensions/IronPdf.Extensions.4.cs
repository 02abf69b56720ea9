/*
 * Checks LicenseKeyCheck01 through LicenseKeyCheck16 run as a chain, and this one hands off to
 * LicenseKeyCheck02. The seed is reduced by a modulus. Below a threshold it may also be XORed and
 * hashed, and the length of that hash text decides whether the stage returns early with a message
 * built from the seed.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck01 {
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            seed %= (ulong)(long)uticfw.mwxvrf(983);
            if (seed < (ulong)(long)uticfw.mwxvrf(984)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(985) < (ulong)(long)uticfw.mwxvrf(38)) seed ^= (ulong)uticfw.mwxvrf(986);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(331)).ToString(uticfv.mwxvrc(166516)).GetHashCode();
                // The count is the hash's decimal length plus the appended string's length. The
                // hash part runs from 1 character for 0 up to 11 for -2147483648, so both the size
                // and the sign of the hash move the result.
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(hash.ToString(), uticfv.mwxvrc(166472)))) < uticfw.mwxvrf(5)) {
                    message = string.Format(uticfv.mwxvrc(166481), (object)seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return LicenseKeyCheck02.Check(seed, key, context, out message);
        }
    }
}
