/*
 * Reduces the seed and may XOR it. It then forwards the seed to eashzz.iacmbe, unless the hash
 * text with its suffix is shorter than the threshold.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzy
{
    internal static void oghedr(ulong seed, string key, eashxs state)
    {
        // Each link reduces the seed again, so later moduli act on the results of earlier ones.
        seed %= (ulong)(long)easilm.ncmkjp(693);

        if (seed < (ulong)(long)easilm.ncmkjp(694))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(695) < (ulong)(long)easilm.ncmkjp(37))
            {
                seed ^= (ulong)easilm.ncmkjp(696);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(697)).ToString(easill.ncmkjm(134921)).GetHashCode();

            if ((hash.ToString() + easill.ncmkjm(134918)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                return;
            }
        }

        eashzz.iacmbe(seed, key, state);
    }
}
