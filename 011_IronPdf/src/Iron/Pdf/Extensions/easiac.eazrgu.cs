/*
 * Reduces the seed and may XOR it. It then forwards the seed to easiad.exkfcq, unless the length
 * test stops the chain first.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easiac
{
    internal static void agjdbv(ulong seed, string key, eashxs state)
    {
        seed %= (ulong)(long)easilm.ncmkjp(710);

        if (seed < (ulong)(long)easilm.ncmkjp(711))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(712) < (ulong)(long)easilm.ncmkjp(69))
            {
                seed ^= (ulong)easilm.ncmkjp(713);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(468)).ToString(easill.ncmkjm(134816)).GetHashCode();

            if ((hash.ToString() + easill.ncmkjm(134844)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                // An early return here also skips every later link in the chain, down to
                // easial.aclnwt.
                return;
            }
        }

        easiad.exkfcq(seed, key, state);
    }
}
