/*
 * Fifth resolve stage: it narrows the seed by modulus and threshold and may end early with a
 * formatted result; otherwise it continues at ResolveGuard06.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class ResolveGuard05
{
    internal static bool TryResolve(ulong seed, string key, iuvaho value, out string result)
    {
        seed %= (ulong)iuvavg.ocpmqt(636);
        if (seed < (ulong)iuvavg.ocpmqt(637))
        {
            if (seed % (ulong)iuvavg.ocpmqt(638) < (ulong)iuvavg.ocpmqt(35)) seed ^= (ulong)iuvavg.ocpmqt(639);
            int hash = (seed % (ulong)iuvavg.ocpmqt(640)).ToString(iuvavf.ocpmqq(147678)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(147667)).ToArray().Count() < iuvavg.ocpmqt(4))
            {
                // The result is built only from the seed; key and value play no part in this
                // branch.
                result = string.Format(iuvavf.ocpmqq(147681), seed);
                result.Substring(iuvavg.ocpmqt(1), result.Length - iuvavg.ocpmqt(0));
                return iuvavg.ocpmqt(1) != 0;
            }
        }
        return ResolveGuard06.TryResolve(seed, key, value, out result);
    }
}
