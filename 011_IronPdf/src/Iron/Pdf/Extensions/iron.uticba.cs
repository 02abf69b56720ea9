/*
 * The seventh step follows the same reduce, mask, hash and length-test pattern with its own mwxvrf
 * and mwxvrc arguments. It then stops or hands the seed to LicenseNoticeStep08, never changing the
 * key or context.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseNoticeStep07 {
        internal static void Step(ulong seed, string key, utibuh context) {
            seed %= (ulong)(long)uticfw.mwxvrf(1060);
            if (seed < (ulong)(long)uticfw.mwxvrf(1061)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(246) < (ulong)(long)uticfw.mwxvrf(8)) seed ^= (ulong)uticfw.mwxvrf(1062);
                // This remainder is used only to build the hash text. The seed variable keeps its
                // post-XOR value for the next step.
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(133)).ToString(uticfv.mwxvrc(179225)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(hash.ToString() + uticfv.mwxvrc(179268)))) < uticfw.mwxvrf(5)) return;
            }
            LicenseNoticeStep08.Step(seed, key, context);
        }
    }
}
