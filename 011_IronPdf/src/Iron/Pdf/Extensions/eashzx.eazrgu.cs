/*
 * Runs the same step with its own constants. It falls through to eashzy.oghedr unless the
 * hash-length test ends the chain here.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzx
{
    internal static void nesfgw(ulong seed, string key, eashxs state)
    {
        seed %= (ulong)(long)easilm.ncmkjp(689);

        if (seed < (ulong)(long)easilm.ncmkjp(690))
        {
            // The XOR only changes seeds whose remainder under easilm.ncmkjp(211) is below the
            // bound.
            if (seed % (ulong)(long)easilm.ncmkjp(211) < (ulong)(long)easilm.ncmkjp(49))
            {
                seed ^= (ulong)easilm.ncmkjp(691);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(692)).ToString(easill.ncmkjm(134970)).GetHashCode();

            if ((hash.ToString() + easill.ncmkjm(134960)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                return;
            }
        }

        eashzy.oghedr(seed, key, state);
    }
}
