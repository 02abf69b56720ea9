/*
 * Reduces and tests the seed as the earlier links do. If no early exit occurs, it passes
 * everything on to eashzs.htplbf.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzr
{
    internal static bool pqatsz(ulong seed, string key, eashxs state, out string message)
    {
        seed %= (ulong)(long)easilm.ncmkjp(672);

        if (seed < (ulong)(long)easilm.ncmkjp(673))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(674) < (ulong)(long)easilm.ncmkjp(49))
            {
                seed ^= (ulong)easilm.ncmkjp(675);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(676)).ToString(easill.ncmkjm(135163)).GetHashCode();

            if (string.Concat(hash.ToString(), easill.ncmkjm(135154)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                // Each early path produces a message, which satisfies the out parameter before the
                // method returns.
                message = string.Format(easill.ncmkjm(135132), seed);
                message.Substring((int)(long)easilm.ncmkjp(1), message.Length - (int)(long)easilm.ncmkjp(0));
                return easilm.ncmkjp(1) != default;
            }
        }

        return eashzs.htplbf(seed, key, state, out message);
    }
}
