/*
 * Narrows the seed and may XOR it. It then either ends the chain or hands the seed on to
 * easiaj.afsfwu.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easiai
{
    internal static void nlwstj(ulong seed, string key, eashxs state)
    {
        seed %= (ulong)(long)easilm.ncmkjp(734);

        if (seed < (ulong)(long)easilm.ncmkjp(735))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(452) < (ulong)(long)easilm.ncmkjp(9))
            {
                seed ^= (ulong)easilm.ncmkjp(736);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(244)).ToString(easill.ncmkjm(134704)).GetHashCode();

            // A negative hash code adds a minus sign, which counts toward the length compared with
            // the threshold.
            if ((hash.ToString() + easill.ncmkjm(134708)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                return;
            }
        }

        easiaj.afsfwu(seed, key, state);
    }
}
