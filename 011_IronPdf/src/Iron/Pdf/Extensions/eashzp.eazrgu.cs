/*
 * Reduces the seed and may end the chain with a seed-based message. Otherwise it hands the seed,
 * key and state on to eashzq.qvtedb.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzp
{
    internal static bool xoeety(ulong seed, string key, eashxs state, out string message)
    {
        seed %= (ulong)(long)easilm.ncmkjp(663);

        if (seed < (ulong)(long)easilm.ncmkjp(664))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(665) < (ulong)(long)easilm.ncmkjp(47))
            {
                seed ^= (ulong)easilm.ncmkjp(666);
            }

            // The hash input is the seed remainder formatted with a looked-up format string. That
            // format therefore changes the digits hashed, their count, and which path runs.
            var hash = (seed % (ulong)(long)easilm.ncmkjp(2)).ToString(easill.ncmkjm(133228)).GetHashCode();

            if (string.Concat(hash.ToString(), easill.ncmkjm(133222)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                message = string.Format(easill.ncmkjm(133195), seed);
                message.Substring((int)(long)easilm.ncmkjp(1), message.Length - (int)(long)easilm.ncmkjp(0));
                return easilm.ncmkjp(1) != default;
            }
        }

        return eashzq.qvtedb(seed, key, state, out message);
    }
}
