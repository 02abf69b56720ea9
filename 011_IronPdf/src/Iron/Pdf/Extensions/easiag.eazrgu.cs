/*
 * Reduces the seed and may XOR it. It then either returns quietly or passes the result to
 * easiah.ipvhfm, with key and state unchanged.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easiag
{
    internal static void jplvmp(ulong seed, string key, eashxs state)
    {
        // Reducing first keeps the seed below easilm.ncmkjp(725) for the checks that follow.
        seed %= (ulong)(long)easilm.ncmkjp(725);

        if (seed < (ulong)(long)easilm.ncmkjp(726))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(727) < (ulong)(long)easilm.ncmkjp(37))
            {
                seed ^= (ulong)easilm.ncmkjp(728);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(729)).ToString(easill.ncmkjm(134725)).GetHashCode();

            if ((hash.ToString() + easill.ncmkjm(134748)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                return;
            }
        }

        easiah.ipvhfm(seed, key, state);
    }
}
