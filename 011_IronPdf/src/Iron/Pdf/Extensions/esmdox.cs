/*
 * Same pattern with its own constants. The seed is reduced and, when below the threshold, may be
 * XORed and may fail on a short hash string. Otherwise control moves to esmdoy.bpsagp with the
 * possibly altered seed.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class esmdox
{
    internal static bool ihctaz(ulong seed, string licenseKey, esmdon product, out string message)
    {
        seed %= (ulong)(long)esmecx.sdlaow(541);
        if (seed < (ulong)(long)esmecx.sdlaow(542))
        {
            if (seed % (ulong)(long)esmecx.sdlaow(543) < (ulong)9L)
            {
                seed ^= (ulong)esmecx.sdlaow(544);
            }

            int hash = (seed % (ulong)(long)esmecx.sdlaow(545)).ToString(esmecw.sdlaot(191433)).GetHashCode();
            if (string.Concat(hash.ToString(), esmecw.sdlaot(191427)).ToCharArray().Count() < 3)
            {
                // The failure message embeds the seed after the reduction and any XOR. On the pass
                // path, message is left for later stages to set.
                message = string.Format(esmecw.sdlaot(191290), seed);
                return false;
            }
        }

        return esmdoy.bpsagp(seed, licenseKey, product, out message);
    }
}
