/*
 * Seventh resolve stage: an early return with a formatted seed when the hash test passes,
 * otherwise a call to ResolveGuard08 with the reduced seed.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class ResolveGuard07
{
    internal static bool TryResolve(ulong seed, string key, iuvaho value, out string result)
    {
        seed %= (ulong)iuvavg.ocpmqt(645);
        if (seed < (ulong)iuvavg.ocpmqt(646))
        {
            if (seed % (ulong)iuvavg.ocpmqt(647) < (ulong)iuvavg.ocpmqt(22)) seed ^= (ulong)iuvavg.ocpmqt(648);
            // The length test counts characters through LINQ on the concatenated string, which
            // gives the same number as its Length.
            int hash = (seed % (ulong)iuvavg.ocpmqt(482)).ToString(iuvavf.ocpmqq(147769)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(147785)).ToArray().Count() < iuvavg.ocpmqt(4))
            {
                result = string.Format(iuvavf.ocpmqq(147804), seed);
                result.Substring(iuvavg.ocpmqt(1), result.Length - iuvavg.ocpmqt(0));
                return iuvavg.ocpmqt(1) != 0;
            }
        }
        return ResolveGuard08.TryResolve(seed, key, value, out result);
    }
}
