/*
 * The eleventh link passes the reduced seed, with the key and context unchanged, to
 * LicenseKeyCheck12 when no early return happens. Its early exit sets message and returns the
 * mwxvrf-derived flag.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
namespace Iron.Pdf.Extensions {
    internal static class LicenseKeyCheck11 {
        internal static bool Check(ulong seed, string key, utibuh context, out string message) {
            seed %= (ulong)(long)uticfw.mwxvrf(1022);
            if (seed < (ulong)(long)uticfw.mwxvrf(228)) {
                // XOR can raise or lower the seed, so after this line it may exceed the threshold
                // tested just above. The following lines do not test it again.
                if (seed % (ulong)(long)uticfw.mwxvrf(286) < (ulong)(long)uticfw.mwxvrf(4)) seed ^= (ulong)uticfw.mwxvrf(1023);
                int hash = (seed%(ulong)(long)uticfw.mwxvrf(1024)).ToString(uticfv.mwxvrc(167021)).GetHashCode();
                if (System.Linq.Enumerable.Count<char>((System.Collections.Generic.IEnumerable<char>)System.Linq.Enumerable.ToArray<char>((System.Collections.Generic.IEnumerable<char>)string.Concat(hash.ToString(), uticfv.mwxvrc(166976)))) < uticfw.mwxvrf(5)) {
                    message = string.Format(uticfv.mwxvrc(166985), (object)seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length-uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) != 0;
                }
            }
            return LicenseKeyCheck12.Check(seed, key, context, out message);
        }
    }
}
