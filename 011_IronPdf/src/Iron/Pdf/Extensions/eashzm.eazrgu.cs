/*
 * Applies this class's own constants to the shared seed pattern. It either returns early with a
 * seed message or continues the chain through eashzn.remwjv with the same key and state.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzm
{
    internal static bool kxkmpe(ulong seed, string key, eashxs state, out string message)
    {
        seed %= (ulong)(long)easilm.ncmkjp(652);

        if (seed < (ulong)(long)easilm.ncmkjp(653))
        {
            // The XOR applies only when the seed's remainder falls under the bound; otherwise the
            // seed passes through unchanged.
            if (seed % (ulong)(long)easilm.ncmkjp(654) < (ulong)(long)easilm.ncmkjp(24))
            {
                seed ^= (ulong)easilm.ncmkjp(655);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(481)).ToString(easill.ncmkjm(133359)).GetHashCode();

            if (string.Concat(hash.ToString(), easill.ncmkjm(133369)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                message = string.Format(easill.ncmkjm(133362), seed);
                message.Substring((int)(long)easilm.ncmkjp(1), message.Length - (int)(long)easilm.ncmkjp(0));
                return easilm.ncmkjp(1) != default;
            }
        }

        return eashzn.remwjv(seed, key, state, out message);
    }
}
