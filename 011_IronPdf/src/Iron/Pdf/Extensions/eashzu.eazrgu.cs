/*
 * Narrows the seed with a looked-up modulus and may XOR it. If a hash string is short it stops
 * silently; otherwise it passes the altered seed on to eashzv.wuixtw.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzu
{
    internal static void xsvjvo(ulong seed, string key, eashxs state)
    {
        seed %= (ulong)(long)easilm.ncmkjp(678);

        if (seed < (ulong)(long)easilm.ncmkjp(679))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(546) < (ulong)(long)easilm.ncmkjp(2))
            {
                seed ^= (ulong)easilm.ncmkjp(680);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(454)).ToString(easill.ncmkjm(135025)).GetHashCode();

            if ((hash.ToString() + easill.ncmkjm(134991)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                // This exit reports nothing, so callers cannot tell whether the chain stopped
                // here.
                return;
            }
        }

        eashzv.wuixtw(seed, key, state);
    }
}
