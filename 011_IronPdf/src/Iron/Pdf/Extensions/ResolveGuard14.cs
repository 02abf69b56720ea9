/*
 * Fourteenth resolve stage and the last modulus check: a match returns a formatted seed, and
 * anything else reaches ResolveGuardFinal.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class ResolveGuard14
{
    internal static bool TryResolve(ulong seed, string key, iuvaho value, out string result)
    {
        seed %= (ulong)iuvavg.ocpmqt(672);
        if (seed < (ulong)iuvavg.ocpmqt(673))
        {
            if (seed % (ulong)iuvavg.ocpmqt(674) < (ulong)iuvavg.ocpmqt(38)) seed ^= (ulong)iuvavg.ocpmqt(675);
            int hash = (seed % (ulong)iuvavg.ocpmqt(676)).ToString(iuvavf.ocpmqq(148140)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(148134)).ToArray().Count() < iuvavg.ocpmqt(4))
            {
                result = string.Format(iuvavf.ocpmqq(148159), seed);
                result.Substring(iuvavg.ocpmqt(1), result.Length - iuvavg.ocpmqt(0));
                return iuvavg.ocpmqt(1) != 0;
            }
        }
        // Every seed that passes all fourteen stages without an early return arrives here, already
        // reduced by each stage in turn.
        return ResolveGuardFinal.TryResolve(seed, key, value, out result);
    }
}
