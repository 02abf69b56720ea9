/*
 * Ninth resolve stage: it reduces the seed, optionally XORs it, and on a short hash text returns a
 * formatted seed, else it calls ResolveGuard10.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class ResolveGuard09
{
    internal static bool TryResolve(ulong seed, string key, iuvaho value, out string result)
    {
        seed %= (ulong)iuvavg.ocpmqt(652);
        // Seeds at or above this threshold skip the whole block and go straight to the next stage.
        if (seed < (ulong)iuvavg.ocpmqt(653))
        {
            if (seed % (ulong)iuvavg.ocpmqt(654) < (ulong)iuvavg.ocpmqt(22)) seed ^= (ulong)iuvavg.ocpmqt(655);
            int hash = (seed % (ulong)iuvavg.ocpmqt(480)).ToString(iuvavf.ocpmqq(147887)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(147897)).ToArray().Count() < iuvavg.ocpmqt(4))
            {
                result = string.Format(iuvavf.ocpmqq(147915), seed);
                result.Substring(iuvavg.ocpmqt(1), result.Length - iuvavg.ocpmqt(0));
                return iuvavg.ocpmqt(1) != 0;
            }
        }
        return ResolveGuard10.TryResolve(seed, key, value, out result);
    }
}
