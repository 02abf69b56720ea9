/*
 * The fifth step, like the others, keeps no state. Within one process, the same seed and the same
 * mwxvrf and mwxvrc values always lead to the same choice between returning and calling
 * LicenseNoticeStep06.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseNoticeStep05 {
        internal static void Step(ulong seed, string key, utibuh context) {
            seed %= (ulong)(long)uticfw.mwxvrf(1052);
            if (seed < (ulong)(long)uticfw.mwxvrf(1053)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(1054) < (ulong)(long)uticfw.mwxvrf(38)) seed ^= (ulong)uticfw.mwxvrf(1055);
                // The string's hash code, not the number, feeds the length test, and string hash
                // codes are not guaranteed to match across process runs.
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(963)).ToString(uticfv.mwxvrc(179021)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(hash.ToString() + uticfv.mwxvrc(179126)))) < uticfw.mwxvrf(5)) return;
            }
            LicenseNoticeStep06.Step(seed, key, context);
        }
    }
}
