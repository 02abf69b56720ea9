/*
 * The second step leaves key and context untouched and lets only the seed decide. It either
 * returns quietly or passes the reduced, possibly XORed seed to LicenseNoticeStep03, which builds
 * on this value rather than on the original.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseNoticeStep02 {
        internal static void Step(ulong seed, string key, utibuh context) {
            seed %= (ulong)(long)uticfw.mwxvrf(1042);
            if (seed < (ulong)(long)uticfw.mwxvrf(1043)) {
                // The mask is applied only when the remainder by a second modulus falls under a
                // bound, so only some seeds change here.
                if (seed % (ulong)(long)uticfw.mwxvrf(1044) < (ulong)(long)uticfw.mwxvrf(8)) seed ^= (ulong)uticfw.mwxvrf(503);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(902)).ToString(uticfv.mwxvrc(164719)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(hash.ToString() + uticfv.mwxvrc(164835)))) < uticfw.mwxvrf(5)) return;
            }
            LicenseNoticeStep03.Step(seed, key, context);
        }
    }
}
