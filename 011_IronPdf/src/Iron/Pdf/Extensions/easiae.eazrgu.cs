/*
 * Narrows the seed with a looked-up modulus. It continues through easiaf.itdsbu unless the hash
 * string is short enough to end the chain.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easiae
{
    internal static void uepxec(ulong seed, string key, eashxs state)
    {
        seed %= (ulong)(long)easilm.ncmkjp(717);

        if (seed < (ulong)(long)easilm.ncmkjp(718))
        {
            // Here the remainder bound is easilm.ncmkjp(5), the same value that serves as the
            // length threshold below.
            if (seed % (ulong)(long)easilm.ncmkjp(719) < (ulong)(long)easilm.ncmkjp(5))
            {
                seed ^= (ulong)easilm.ncmkjp(720);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(721)).ToString(easill.ncmkjm(134802)).GetHashCode();

            if ((hash.ToString() + easill.ncmkjm(134764)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                return;
            }
        }

        easiaf.itdsbu(seed, key, state);
    }
}
