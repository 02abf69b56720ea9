/*
 * The final step calls uticbe.xihrxx with the reduced seed, key and context unless its own length
 * test returns first. Reaching that call from LicenseNotice.Run requires every earlier step to
 * have passed its test too.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseNoticeStep10 {
        internal static void Step(ulong seed, string key, utibuh context) {
            seed %= (ulong)(long)uticfw.mwxvrf(1071);
            if (seed < (ulong)(long)uticfw.mwxvrf(904)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(1072) < (ulong)(long)uticfw.mwxvrf(4)) seed ^= (ulong)uticfw.mwxvrf(1073);
                // A hash of 12345 gives five characters before the appended string is counted, and
                // the sum is compared with the bound from mwxvrf.
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(1074)).ToString(uticfv.mwxvrc(179371)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(hash.ToString() + uticfv.mwxvrc(179375)))) < uticfw.mwxvrf(5)) return;
            }
            uticbe.xihrxx(seed, key, context);
        }
    }
}
