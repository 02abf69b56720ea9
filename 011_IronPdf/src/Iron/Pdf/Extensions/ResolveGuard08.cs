/*
 * Eighth resolve stage: it narrows the seed and may return a formatted seed as the result; other
 * seeds continue to ResolveGuard09.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class ResolveGuard08
{
    internal static bool TryResolve(ulong seed, string key, iuvaho value, out string result)
    {
        seed %= (ulong)iuvavg.ocpmqt(649);
        if (seed < (ulong)iuvavg.ocpmqt(650))
        {
            if (seed % (ulong)iuvavg.ocpmqt(327) < (ulong)iuvavg.ocpmqt(26)) seed ^= (ulong)iuvavg.ocpmqt(651);
            // The remainder is formatted with a format string before hashing, so the format
            // affects the hash value.
            int hash = (seed % (ulong)iuvavg.ocpmqt(26)).ToString(iuvavf.ocpmqq(147812)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(147814)).ToArray().Count() < iuvavg.ocpmqt(4))
            {
                result = string.Format(iuvavf.ocpmqq(147828), seed);
                result.Substring(iuvavg.ocpmqt(1), result.Length - iuvavg.ocpmqt(0));
                return iuvavg.ocpmqt(1) != 0;
            }
        }
        return ResolveGuard09.TryResolve(seed, key, value, out result);
    }
}
