/*
 * This is the first of ten void steps. The seed is reduced and may be masked and hashed, and a
 * short enough hash text ends the whole chain silently; otherwise the reduced seed goes to
 * LicenseNoticeStep02. Nothing is returned, so callers cannot tell where the chain stopped.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseNoticeStep01 {
        internal static void Step(ulong seed, string key, utibuh context) {
            seed %= (ulong)(long)uticfw.mwxvrf(1039);
            if (seed < (ulong)(long)uticfw.mwxvrf(1040)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(632) < (ulong)(long)uticfw.mwxvrf(19)) seed ^= (ulong)uticfw.mwxvrf(1041);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(179)).ToString(uticfv.mwxvrc(164605)).GetHashCode();
                // The plain + operator builds the same string as string.Concat in the check
                // stages.
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(hash.ToString() + uticfv.mwxvrc(164711)))) < uticfw.mwxvrf(5)) return;
            }
            LicenseNoticeStep02.Step(seed, key, context);
        }
    }
}
