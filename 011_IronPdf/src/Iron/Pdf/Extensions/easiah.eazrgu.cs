/*
 * Forms one link of the chain: reduce, maybe XOR, hash and measure. It then either stops or calls
 * easiai.nlwstj with the new seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easiah
{
    internal static void ipvhfm(ulong seed, string key, eashxs state)
    {
        seed %= (ulong)(long)easilm.ncmkjp(730);

        if (seed < (ulong)(long)easilm.ncmkjp(731))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(732) < (ulong)(long)easilm.ncmkjp(37))
            {
                // The XOR runs only inside the bound check, so large seeds reach the next link
                // without it.
                seed ^= (ulong)easilm.ncmkjp(733);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(460)).ToString(easill.ncmkjm(134696)).GetHashCode();

            if ((hash.ToString() + easill.ncmkjm(134694)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                return;
            }
        }

        easiai.nlwstj(seed, key, state);
    }
}
