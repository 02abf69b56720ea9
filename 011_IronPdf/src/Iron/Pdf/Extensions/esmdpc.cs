/*
 * Reduces the seed and reuses the same threshold constant index as esmdoy. Below that threshold it
 * may XOR and fail on a short hash string; otherwise it calls esmdpd.amnrpy.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class esmdpc
{
    internal static bool ivyesb(ulong seed, string licenseKey, esmdon product, out string message)
    {
        seed %= (ulong)(long)esmecx.sdlaow(562);
        if (seed < (ulong)(long)esmecx.sdlaow(547))
        {
            if (seed % (ulong)(long)esmecx.sdlaow(563) < (ulong)10L)
            {
                // The XOR value also comes from esmecx.sdlaow, like every other constant in these
                // stages.
                seed ^= (ulong)esmecx.sdlaow(197);
            }

            int hash = (seed % (ulong)(long)esmecx.sdlaow(526)).ToString(esmecw.sdlaot(192163)).GetHashCode();
            if (string.Concat(hash.ToString(), esmecw.sdlaot(192167)).ToCharArray().Count() < 3)
            {
                message = string.Format(esmecw.sdlaot(192198), seed);
                return false;
            }
        }

        return esmdpd.amnrpy(seed, licenseKey, product, out message);
    }
}
