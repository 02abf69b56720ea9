/*
 * First resolve stage: it either ends the lookup with the seed formatted as the result, or passes
 * its reduced seed, key and value on to ResolveGuard02.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class ResolveGuard01
{
    internal static bool TryResolve(ulong seed, string key, iuvaho value, out string result)
    {
        // The seed is taken modulo first, so this stage and every later one see a value below this
        // modulus.
        seed %= (ulong)iuvavg.ocpmqt(620);
        if (seed < (ulong)iuvavg.ocpmqt(621))
        {
            if (seed % (ulong)iuvavg.ocpmqt(622) < (ulong)iuvavg.ocpmqt(37)) seed ^= (ulong)iuvavg.ocpmqt(623);
            // On .NET Core, string.GetHashCode is randomized per process, so this branch can
            // differ from run to run.
            int hash = (seed % (ulong)iuvavg.ocpmqt(300)).ToString(iuvavf.ocpmqq(151519)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(151514)).ToArray().Count() < iuvavg.ocpmqt(4))
            {
                result = string.Format(iuvavf.ocpmqq(151507), seed);
                result.Substring(iuvavg.ocpmqt(1), result.Length - iuvavg.ocpmqt(0));
                return iuvavg.ocpmqt(1) != 0;
            }
        }
        return ResolveGuard02.TryResolve(seed, key, value, out result);
    }
}
