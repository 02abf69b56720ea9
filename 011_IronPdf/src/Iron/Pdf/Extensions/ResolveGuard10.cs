/*
 * Tenth resolve stage: a formatted seed is the result when the hash test passes; otherwise the
 * reduced seed, key and value go to ResolveGuard11.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class ResolveGuard10
{
    internal static bool TryResolve(ulong seed, string key, iuvaho value, out string result)
    {
        seed %= (ulong)iuvavg.ocpmqt(656);
        if (seed < (ulong)iuvavg.ocpmqt(657))
        {
            if (seed % (ulong)iuvavg.ocpmqt(58) < (ulong)iuvavg.ocpmqt(26)) seed ^= (ulong)iuvavg.ocpmqt(658);
            int hash = (seed % (ulong)iuvavg.ocpmqt(385)).ToString(iuvavf.ocpmqq(147931)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(147922)).ToArray().Count() < iuvavg.ocpmqt(4))
            {
                result = string.Format(iuvavf.ocpmqq(147965), seed);
                result.Substring(iuvavg.ocpmqt(1), result.Length - iuvavg.ocpmqt(0));
                return iuvavg.ocpmqt(1) != 0;
            }
        }
        // Key and value pass through unchanged; only the seed is changed from stage to stage.
        return ResolveGuard11.TryResolve(seed, key, value, out result);
    }
}
