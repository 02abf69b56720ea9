/*
 * Narrows the seed, then decides between stopping here and calling easiab.cuquxd based on the
 * length of a hash string built from the seed remainder.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easiaa
{
    internal static void xkjkvf(ulong seed, string key, eashxs state)
    {
        seed %= (ulong)(long)easilm.ncmkjp(702);

        if (seed < (ulong)(long)easilm.ncmkjp(703))
        {
            // Seeds that reach this point are already below the bound from easilm.ncmkjp(703).
            if (seed % (ulong)(long)easilm.ncmkjp(62) < (ulong)(long)easilm.ncmkjp(69))
            {
                seed ^= (ulong)easilm.ncmkjp(704);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(705)).ToString(easill.ncmkjm(134886)).GetHashCode();

            if ((hash.ToString() + easill.ncmkjm(134909)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                return;
            }
        }

        easiab.cuquxd(seed, key, state);
    }
}
