/*
 * Runs the same reduce-test-forward step. Unless the hash string is short, the seed, key and state
 * continue on to easiak.rfortf.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easiaj
{
    internal static void afsfwu(ulong seed, string key, eashxs state)
    {
        // The remainder is taken before any test, so a seed of zero stays zero through this
        // reduction.
        seed %= (ulong)(long)easilm.ncmkjp(737);

        if (seed < (ulong)(long)easilm.ncmkjp(738))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(327) < (ulong)(long)easilm.ncmkjp(9))
            {
                seed ^= (ulong)easilm.ncmkjp(739);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(300)).ToString(easill.ncmkjm(134677)).GetHashCode();

            if ((hash.ToString() + easill.ncmkjm(134637)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                return;
            }
        }

        easiak.rfortf(seed, key, state);
    }
}
