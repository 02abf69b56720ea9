/*
 * The second link has the same shape as LicenseKeyCheck01 but its own modulus, threshold, mask and
 * strings. It receives the seed LicenseKeyCheck01 already reduced, so reordering the stages would
 * change every later result.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck02 {
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            // If mwxvrf gives zero here, the ulong remainder throws DivideByZeroException before
            // any branch is taken.
            seed %= (ulong)(long)uticfw.mwxvrf(987);
            if (seed < (ulong)(long)uticfw.mwxvrf(986)) {
                if (seed % (ulong)(long)uticfw.mwxvrf(988) < (ulong)(long)uticfw.mwxvrf(8)) seed ^= (ulong)uticfw.mwxvrf(989);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(990)).ToString(uticfv.mwxvrc(166566)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(hash.ToString(), uticfv.mwxvrc(166585)))) < uticfw.mwxvrf(5)) {
                    message = string.Format(uticfv.mwxvrc(166531), (object)seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return LicenseKeyCheck03.Check(seed, key, context, out message);
        }
    }
}
