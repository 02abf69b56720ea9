/*
 * The ninth step is the last before the final one. It decides from the seed alone whether to stop
 * or to pass the seed, key and context to LicenseNoticeStep10.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseNoticeStep09 {
        internal static void Step(ulong seed, string key, utibuh context) {
            seed %= (ulong)(long)uticfw.mwxvrf(1067);
            if (seed < (ulong)(long)uticfw.mwxvrf(1068)) {
                // For example, if the second modulus were 10 and the bound 2, seeds ending in 0 or
                // 1 would be XORed and all others kept.
                if (seed % (ulong)(long)uticfw.mwxvrf(157) < (ulong)(long)uticfw.mwxvrf(2)) seed ^= (ulong)uticfw.mwxvrf(1069);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(1070)).ToString(uticfv.mwxvrc(179294)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(hash.ToString() + uticfv.mwxvrc(179292)))) < uticfw.mwxvrf(5)) return;
            }
            LicenseNoticeStep10.Step(seed, key, context);
        }
    }
}
