/*
 * Forms one link of a void chain: modulus, optional XOR and hash-length check, then either an
 * early return or a call to easiaa.xkjkvf.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzz
{
    internal static void iacmbe(ulong seed, string key, eashxs state)
    {
        seed %= (ulong)(long)easilm.ncmkjp(698);

        if (seed < (ulong)(long)easilm.ncmkjp(699))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(700) < (ulong)(long)easilm.ncmkjp(4))
            {
                seed ^= (ulong)easilm.ncmkjp(701);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(216)).ToString(easill.ncmkjm(134928)).GetHashCode();

            // Every link in this document compares against the same threshold, easilm.ncmkjp(5).
            if ((hash.ToString() + easill.ncmkjm(134893)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                return;
            }
        }

        easiaa.xkjkvf(seed, key, state);
    }
}
