/*
 * Twelfth resolve stage: like the others it may return a formatted seed, and otherwise it
 * continues the chain at ResolveGuard13.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class ResolveGuard12
{
    internal static bool TryResolve(ulong seed, string key, iuvaho value, out string result)
    {
        seed %= (ulong)iuvavg.ocpmqt(663);
        if (seed < (ulong)iuvavg.ocpmqt(664))
        {
            if (seed % (ulong)iuvavg.ocpmqt(665) < (ulong)iuvavg.ocpmqt(34)) seed ^= (ulong)iuvavg.ocpmqt(666);
            // Hashing the remainder modulo a small number leaves few distinct inputs, so few
            // distinct hashes are possible here.
            int hash = (seed % (ulong)iuvavg.ocpmqt(2)).ToString(iuvavf.ocpmqq(148045)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(148035)).ToArray().Count() < iuvavg.ocpmqt(4))
            {
                result = string.Format(iuvavf.ocpmqq(148048), seed);
                result.Substring(iuvavg.ocpmqt(1), result.Length - iuvavg.ocpmqt(0));
                return iuvavg.ocpmqt(1) != 0;
            }
        }
        return ResolveGuard13.TryResolve(seed, key, value, out result);
    }
}
