/*
 * Reduces the seed and may XOR it. It then either ends the chain or passes the seed on to the next
 * link, easial.aclnwt.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easiak
{
    internal static void rfortf(ulong seed, string key, eashxs state)
    {
        seed %= (ulong)(long)easilm.ncmkjp(740);

        if (seed < (ulong)(long)easilm.ncmkjp(741))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(742) < (ulong)(long)easilm.ncmkjp(47))
            {
                seed ^= (ulong)easilm.ncmkjp(743);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(744)).ToString(easill.ncmkjm(134613)).GetHashCode();

            if ((hash.ToString() + easill.ncmkjm(134575)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                // As in every earlier link, this return ends the chain silently, with no result.
                return;
            }
        }

        easial.aclnwt(seed, key, state);
    }
}
