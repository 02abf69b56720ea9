/*
 * Thirteenth resolve stage: it reduces the seed and tests a hash; on a match it returns the seed
 * formatted, else it calls ResolveGuard14.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class ResolveGuard13
{
    internal static bool TryResolve(ulong seed, string key, iuvaho value, out string result)
    {
        seed %= (ulong)iuvavg.ocpmqt(667);
        if (seed < (ulong)iuvavg.ocpmqt(668))
        {
            if (seed % (ulong)iuvavg.ocpmqt(669) < (ulong)iuvavg.ocpmqt(36)) seed ^= (ulong)iuvavg.ocpmqt(670);
            int hash = (seed % (ulong)iuvavg.ocpmqt(671)).ToString(iuvavf.ocpmqq(148089)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(148083)).ToArray().Count() < iuvavg.ocpmqt(4))
            {
                // The returned bool comes from a comparison with iuvavg.ocpmqt(1), not from a
                // literal.
                result = string.Format(iuvavf.ocpmqq(148102), seed);
                result.Substring(iuvavg.ocpmqt(1), result.Length - iuvavg.ocpmqt(0));
                return iuvavg.ocpmqt(1) != 0;
            }
        }
        return ResolveGuard14.TryResolve(seed, key, value, out result);
    }
}
