/*
 * Adds another link to the forwarding chain: modulus, optional XOR and hash-length test, followed
 * by either an early return or a call to eashzr.pqatsz.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzq
{
    internal static bool qvtedb(ulong seed, string key, eashxs state, out string message)
    {
        // The compound modulus keeps the seed below easilm.ncmkjp(667), so the comparison that
        // follows only sees reduced values.
        seed %= (ulong)(long)easilm.ncmkjp(667);

        if (seed < (ulong)(long)easilm.ncmkjp(668))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(669) < (ulong)(long)easilm.ncmkjp(36))
            {
                seed ^= (ulong)easilm.ncmkjp(670);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(671)).ToString(easill.ncmkjm(133162)).GetHashCode();

            if (string.Concat(hash.ToString(), easill.ncmkjm(133181)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                message = string.Format(easill.ncmkjm(133126), seed);
                message.Substring((int)(long)easilm.ncmkjp(1), message.Length - (int)(long)easilm.ncmkjp(0));
                return easilm.ncmkjp(1) != default;
            }
        }

        return eashzr.pqatsz(seed, key, state, out message);
    }
}
