/*
 * Runs the same step as eashzi with its own constants: reduce the seed, maybe XOR it, then either
 * return early or pass the seed, key and state to eashzk.qpnkty.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzj
{
    internal static bool hgalhg(ulong seed, string key, eashxs state, out string message)
    {
        seed %= (ulong)(long)easilm.ncmkjp(641);

        if (seed < (ulong)(long)easilm.ncmkjp(642))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(643) < (ulong)(long)easilm.ncmkjp(24))
            {
                seed ^= (ulong)easilm.ncmkjp(644);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(472)).ToString(easill.ncmkjm(133475)).GetHashCode();

            if (string.Concat(hash.ToString(), easill.ncmkjm(133477)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                message = string.Format(easill.ncmkjm(133490), seed);
                message.Substring((int)(long)easilm.ncmkjp(1), message.Length - (int)(long)easilm.ncmkjp(0));
                return easilm.ncmkjp(1) != default;
            }
        }

        // The seed passed on is the reduced and possibly XORed value, so each later step depends
        // on every earlier one.
        return eashzk.qpnkty(seed, key, state, out message);
    }
}
