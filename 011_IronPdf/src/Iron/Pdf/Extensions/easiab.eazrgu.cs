/*
 * Runs the same reduce, XOR and test step. It ends quietly on a short hash string, or hands the
 * seed, key and state to easiac.agjdbv.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easiab
{
    internal static void cuquxd(ulong seed, string key, eashxs state)
    {
        seed %= (ulong)(long)easilm.ncmkjp(706);

        if (seed < (ulong)(long)easilm.ncmkjp(707))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(708) < (ulong)(long)easilm.ncmkjp(2))
            {
                seed ^= (ulong)easilm.ncmkjp(709);
            }

            // The modulus used here differs from the reduction modulus, so the hash sees only this
            // smaller remainder of the seed.
            var hash = (seed % (ulong)(long)easilm.ncmkjp(309)).ToString(easill.ncmkjm(134851)).GetHashCode();

            if ((hash.ToString() + easill.ncmkjm(134864)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                return;
            }
        }

        easiac.agjdbv(seed, key, state);
    }
}
