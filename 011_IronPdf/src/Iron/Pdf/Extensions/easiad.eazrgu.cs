/*
 * Adds one more link: modulus, optional XOR and hash-length check, then either a silent return or
 * a call to easiae.uepxec.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easiad
{
    internal static void exkfcq(ulong seed, string key, eashxs state)
    {
        seed %= (ulong)(long)easilm.ncmkjp(714);

        if (seed < (ulong)(long)easilm.ncmkjp(715))
        {
            // This bound, easilm.ncmkjp(46), is also used as a remainder bound in eashzl and
            // eashzn.
            if (seed % (ulong)(long)easilm.ncmkjp(62) < (ulong)(long)easilm.ncmkjp(46))
            {
                seed ^= (ulong)easilm.ncmkjp(716);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(122)).ToString(easill.ncmkjm(134836)).GetHashCode();

            if ((hash.ToString() + easill.ncmkjm(134789)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                return;
            }
        }

        easiae.uepxec(seed, key, state);
    }
}
