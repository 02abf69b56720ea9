/*
 * The fourth step works on the seed from step three. Because each step reduces the value it
 * received, changing a modulus here changes which seeds reach LicenseNoticeStep05 and every step
 * after it.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseNoticeStep04 {
        internal static void Step(ulong seed, string key, utibuh context) {
            // If mwxvrf gives zero, the ulong remainder throws DivideByZeroException, and the
            // exception leaves the chain to its caller.
            seed %= (ulong)(long)uticfw.mwxvrf(1048);
            if (seed < (ulong)(long)uticfw.mwxvrf(1049)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(1050) < (ulong)(long)uticfw.mwxvrf(5)) seed ^= (ulong)uticfw.mwxvrf(1051);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(583)).ToString(uticfv.mwxvrc(164873)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)(hash.ToString() + uticfv.mwxvrc(164983)))) < uticfw.mwxvrf(5)) return;
            }
            LicenseNoticeStep05.Step(seed, key, context);
        }
    }
}
