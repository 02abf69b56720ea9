/*
 * Fourth resolve stage: on a short enough hash text it returns a formatted seed, otherwise the
 * reduced seed goes to ResolveGuard05.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class ResolveGuard04
{
    internal static bool TryResolve(ulong seed, string key, iuvaho value, out string result)
    {
        // For example, with modulus m, a seed of m + 5 becomes 5 here, and 5 is what is compared
        // and forwarded.
        seed %= (ulong)iuvavg.ocpmqt(632);
        if (seed < (ulong)iuvavg.ocpmqt(633))
        {
            if (seed % (ulong)iuvavg.ocpmqt(634) < (ulong)iuvavg.ocpmqt(26)) seed ^= (ulong)iuvavg.ocpmqt(243);
            int hash = (seed % (ulong)iuvavg.ocpmqt(635)).ToString(iuvavf.ocpmqq(147606)).GetHashCode();
            if ((hash.ToString() + iuvavf.ocpmqq(147625)).ToArray().Count() < iuvavg.ocpmqt(4))
            {
                result = string.Format(iuvavf.ocpmqq(147647), seed);
                result.Substring(iuvavg.ocpmqt(1), result.Length - iuvavg.ocpmqt(0));
                return iuvavg.ocpmqt(1) != 0;
            }
        }
        // The seed forwarded here may already be XORed, so the next stages depend on this one
        // running first.
        return ResolveGuard05.TryResolve(seed, key, value, out result);
    }
}
