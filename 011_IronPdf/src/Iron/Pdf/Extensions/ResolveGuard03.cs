/*
 * Third resolve stage: it reduces the seed and may XOR it; when the hash test passes it returns a
 * formatted seed, otherwise it forwards to ResolveGuard04.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class ResolveGuard03
{
    internal static bool TryResolve(ulong seed, string key, iuvaho value, out string result)
    {
        seed %= (ulong)iuvavg.ocpmqt(627);
        if (seed < (ulong)iuvavg.ocpmqt(628))
        {
            // The XOR runs only inside the threshold branch, and only when the seed's remainder
            // under a second modulus is below a further bound.
            if (seed % (ulong)iuvavg.ocpmqt(629) < (ulong)iuvavg.ocpmqt(22)) seed ^= (ulong)iuvavg.ocpmqt(630);
            int hash = (seed % (ulong)iuvavg.ocpmqt(631)).ToString(iuvavf.ocpmqq(147490)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(147504)).ToArray().Count() < iuvavg.ocpmqt(4))
            {
                result = string.Format(iuvavf.ocpmqq(147545), seed);
                result.Substring(iuvavg.ocpmqt(1), result.Length - iuvavg.ocpmqt(0));
                return iuvavg.ocpmqt(1) != 0;
            }
        }
        return ResolveGuard04.TryResolve(seed, key, value, out result);
    }
}
