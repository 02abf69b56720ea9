/*
 * Narrows the incoming seed and may XOR it. The chain ends here only if the hash-based length test
 * passes; otherwise eashzo.uqknqy takes over.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzn
{
    internal static bool remwjv(ulong seed, string key, eashxs state, out string message)
    {
        seed %= (ulong)(long)easilm.ncmkjp(656);

        if (seed < (ulong)(long)easilm.ncmkjp(657))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(30) < (ulong)(long)easilm.ncmkjp(46))
            {
                seed ^= (ulong)easilm.ncmkjp(658);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(389)).ToString(easill.ncmkjm(133314)).GetHashCode();

            // The length counted is that of the hash digits, sign included, joined with a
            // looked-up suffix, and it is compared against easilm.ncmkjp(5).
            if (string.Concat(hash.ToString(), easill.ncmkjm(133316)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                message = string.Format(easill.ncmkjm(133331), seed);
                message.Substring((int)(long)easilm.ncmkjp(1), message.Length - (int)(long)easilm.ncmkjp(0));
                return easilm.ncmkjp(1) != default;
            }
        }

        return eashzo.uqknqy(seed, key, state, out message);
    }
}
