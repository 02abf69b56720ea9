/*
 * Reduces the seed and may XOR it. It then compares the length of a hash string with a threshold
 * to decide between returning here and calling eashzm.kxkmpe.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzl
{
    internal static bool horxqs(ulong seed, string key, eashxs state, out string message)
    {
        seed %= (ulong)(long)easilm.ncmkjp(649);

        if (seed < (ulong)(long)easilm.ncmkjp(650))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(331) < (ulong)(long)easilm.ncmkjp(46))
            {
                seed ^= (ulong)easilm.ncmkjp(651);
            }

            // easilm.ncmkjp(46) serves both as the modulus here and as the remainder bound above,
            // so both tests change together if that value changes.
            var hash = (seed % (ulong)(long)easilm.ncmkjp(46)).ToString(easill.ncmkjm(133385)).GetHashCode();

            if (string.Concat(hash.ToString(), easill.ncmkjm(133383)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                message = string.Format(easill.ncmkjm(133400), seed);
                message.Substring((int)(long)easilm.ncmkjp(1), message.Length - (int)(long)easilm.ncmkjp(0));
                return easilm.ncmkjp(1) != default;
            }
        }

        return eashzm.kxkmpe(seed, key, state, out message);
    }
}
