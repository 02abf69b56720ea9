/*
 * Second resolve stage, shaped like ResolveGuard01: reduce the seed, maybe XOR it, and test a
 * hash; on a match it returns a formatted seed, otherwise it calls ResolveGuard03.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class ResolveGuard02
{
    internal static bool TryResolve(ulong seed, string key, iuvaho value, out string result)
    {
        seed %= (ulong)iuvavg.ocpmqt(624);
        if (seed < (ulong)iuvavg.ocpmqt(625))
        {
            if (seed % (ulong)iuvavg.ocpmqt(626) < (ulong)iuvavg.ocpmqt(34)) seed ^= (ulong)iuvavg.ocpmqt(619);
            int hash = (seed % (ulong)iuvavg.ocpmqt(318)).ToString(iuvavf.ocpmqq(151522)).GetHashCode();
            // An int written as text is one to eleven characters long, so the outcome depends on
            // the hash's sign and size and on the suffix length.
            if ((hash.ToString() + iuvavf.ocpmqq(151543)).ToArray().Count() < iuvavg.ocpmqt(4))
            {
                result = string.Format(iuvavf.ocpmqq(147459), seed);
                result.Substring(iuvavg.ocpmqt(1), result.Length - iuvavg.ocpmqt(0));
                return iuvavg.ocpmqt(1) != 0;
            }
        }
        return ResolveGuard03.TryResolve(seed, key, value, out result);
    }
}
