/*
 * The sixth step skips hashing for seeds at or above its threshold and forwards them, after
 * reduction, to LicenseNoticeStep07. Below the threshold, a short hash text returns and ends the
 * chain quietly.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseNoticeStep06 {
        internal static void Step(ulong seed, string key, utibuh context) {
            seed %= (ulong)(long)uticfw.mwxvrf(1056);
            if (seed < (ulong)(long)uticfw.mwxvrf(1057)) {
                // XOR can push the seed back above the threshold just tested. Later steps see this
                // new value and do not compare it against this step's threshold again.
                if (seed % (ulong)(long)uticfw.mwxvrf(551) < (ulong)(long)uticfw.mwxvrf(19)) seed ^= (ulong)uticfw.mwxvrf(1058);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(1059)).ToString(uticfv.mwxvrc(179179)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(hash.ToString() + uticfv.mwxvrc(179152)))) < uticfw.mwxvrf(5)) return;
            }
            LicenseNoticeStep07.Step(seed, key, context);
        }
    }
}
