/*
 * The eighth step returns silently when the hash text is short enough. Otherwise it calls
 * LicenseNoticeStep09 with the current seed, so stopping here also stops every later step.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseNoticeStep08 {
        internal static void Step(ulong seed, string key, utibuh context) {
            // Going through long before ulong means a negative int from mwxvrf is sign-extended
            // into a divisor near 2^64, which leaves smaller seeds unchanged.
            seed %= (ulong)(long)uticfw.mwxvrf(1063);
            if (seed < (ulong)(long)uticfw.mwxvrf(1064)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(319) < (ulong)(long)uticfw.mwxvrf(8)) seed ^= (ulong)uticfw.mwxvrf(1065);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(1066)).ToString(uticfv.mwxvrc(179278)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(hash.ToString() + uticfv.mwxvrc(179284)))) < uticfw.mwxvrf(5)) return;
            }
            LicenseNoticeStep09.Step(seed, key, context);
        }
    }
}
