/*
 * One stage of a seed chain. The seed is reduced modulo a constant. Only below a threshold can the
 * stage flip bits and fail when a hash-derived string is shorter than three characters. Otherwise
 * it passes everything on to esmdox.ihctaz.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class esmdow
{
    internal static bool urgctu(ulong seed, string licenseKey, esmdon product, out string message)
    {
        seed %= (ulong)(long)esmecx.sdlaow(537);
        if (seed < (ulong)(long)esmecx.sdlaow(538))
        {
            // The XOR comes after the threshold test, so it changes only the seed passed on, not
            // the branch taken.
            if (seed % (ulong)(long)esmecx.sdlaow(539) < (ulong)4L)
            {
                seed ^= (ulong)esmecx.sdlaow(540);
            }

            int hash = (seed % (ulong)(long)esmecx.sdlaow(35)).ToString(esmecw.sdlaot(191205)).GetHashCode();
            if (string.Concat(hash.ToString(), esmecw.sdlaot(191199)).ToCharArray().Count() < 3)
            {
                message = string.Format(esmecw.sdlaot(191176), seed);
                return false;
            }
        }

        return esmdox.ihctaz(seed, licenseKey, product, out message);
    }
}
