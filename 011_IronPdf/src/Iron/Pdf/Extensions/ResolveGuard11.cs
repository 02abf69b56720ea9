/*
 * Eleventh resolve stage: it narrows and possibly XORs the seed, tests a hash text length, and
 * ends early or forwards to ResolveGuard12.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class ResolveGuard11
{
    internal static bool TryResolve(ulong seed, string key, iuvaho value, out string result)
    {
        seed %= (ulong)iuvavg.ocpmqt(659);
        // Inside this threshold the XOR and the hash test decide whether the stage returns here.
        if (seed < (ulong)iuvavg.ocpmqt(660))
        {
            if (seed % (ulong)iuvavg.ocpmqt(291) < (ulong)iuvavg.ocpmqt(22)) seed ^= (ulong)iuvavg.ocpmqt(661);
            int hash = (seed % (ulong)iuvavg.ocpmqt(662)).ToString(iuvavf.ocpmqq(147975)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(147995)).ToArray().Count() < iuvavg.ocpmqt(4))
            {
                result = string.Format(iuvavf.ocpmqq(148007), seed);
                result.Substring(iuvavg.ocpmqt(1), result.Length - iuvavg.ocpmqt(0));
                return iuvavg.ocpmqt(1) != 0;
            }
        }
        return ResolveGuard12.TryResolve(seed, key, value, out result);
    }
}
