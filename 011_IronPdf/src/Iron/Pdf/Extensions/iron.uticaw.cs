/*
 * The third step reduces the seed by its own modulus and considers stopping only when the result
 * is under a threshold. Larger values pass straight to LicenseNoticeStep04 without being hashed,
 * so the threshold decides how many seeds can stop here.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseNoticeStep03 {
        internal static void Step(ulong seed, string key, utibuh context) {
            seed %= (ulong)(long)uticfw.mwxvrf(1045);
            if (seed < (ulong)(long)uticfw.mwxvrf(1046)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(909) < (ulong)(long)uticfw.mwxvrf(19)) seed ^= (ulong)uticfw.mwxvrf(1047);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(206)).ToString(uticfv.mwxvrc(164924)).GetHashCode();
                // The character count is the hash's decimal length, from 1 to 11 including a minus
                // sign, plus the length of the appended string.
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(hash.ToString() + uticfv.mwxvrc(164864)))) < uticfw.mwxvrf(5)) return;
            }
            LicenseNoticeStep04.Step(seed, key, context);
        }
    }
}
