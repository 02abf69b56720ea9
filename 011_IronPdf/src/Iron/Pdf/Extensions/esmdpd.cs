/*
 * Last shown stage. It reduces the seed, may XOR it and fail on a short hash-derived string when
 * below its threshold, and otherwise hands the seed, key, product and message slot to
 * esmdpe.htcpdq.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class esmdpd
{
    internal static bool amnrpy(ulong seed, string licenseKey, esmdon product, out string message)
    {
        seed %= (ulong)(long)esmecx.sdlaow(564);
        if (seed < (ulong)(long)esmecx.sdlaow(565))
        {
            if (seed % (ulong)(long)esmecx.sdlaow(301) < (ulong)12L)
            {
                seed ^= (ulong)esmecx.sdlaow(566);
            }

            int hash = (seed % (ulong)(long)esmecx.sdlaow(567)).ToString(esmecw.sdlaot(192053)).GetHashCode();
            // A string shorter than three characters ends the chain here with a message formatted
            // from the seed.
            if (string.Concat(hash.ToString(), esmecw.sdlaot(192002)).ToCharArray().Count() < 3)
            {
                message = string.Format(esmecw.sdlaot(192117), seed);
                return false;
            }
        }

        return esmdpe.htcpdq(seed, licenseKey, product, out message);
    }
}
