/*
 * Sixth resolve stage: it reduces and may XOR the seed, tests the hash text length, and either
 * returns a formatted seed or hands off to ResolveGuard07.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class ResolveGuard06
{
    internal static bool TryResolve(ulong seed, string key, iuvaho value, out string result)
    {
        seed %= (ulong)iuvavg.ocpmqt(641);
        if (seed < (ulong)iuvavg.ocpmqt(642))
        {
            if (seed % (ulong)iuvavg.ocpmqt(643) < (ulong)iuvavg.ocpmqt(22)) seed ^= (ulong)iuvavg.ocpmqt(644);
            // Only the remainder of the seed, formatted with a format string, is hashed, so seeds
            // with the same remainder give the same hash within a process.
            int hash = (seed % (ulong)iuvavg.ocpmqt(471)).ToString(iuvavf.ocpmqq(147720)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(147715)).ToArray().Count() < iuvavg.ocpmqt(4))
            {
                result = string.Format(iuvavf.ocpmqq(147729), seed);
                result.Substring(iuvavg.ocpmqt(1), result.Length - iuvavg.ocpmqt(0));
                return iuvavg.ocpmqt(1) != 0;
            }
        }
        return ResolveGuard07.TryResolve(seed, key, value, out result);
    }
}
