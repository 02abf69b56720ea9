/*
 * Runs the same reduce-test-forward step with different constants. Its fall-through target is
 * eashzp.xoeety, which receives the already transformed seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzo
{
    internal static bool uqknqy(ulong seed, string key, eashxs state, out string message)
    {
        seed %= (ulong)(long)easilm.ncmkjp(659);

        // Seeds at or above this bound skip both the XOR and the hash test and go straight to the
        // next step.
        if (seed < (ulong)(long)easilm.ncmkjp(660))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(295) < (ulong)(long)easilm.ncmkjp(24))
            {
                seed ^= (ulong)easilm.ncmkjp(661);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(662)).ToString(easill.ncmkjm(133287)).GetHashCode();

            if (string.Concat(hash.ToString(), easill.ncmkjm(133285)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                message = string.Format(easill.ncmkjm(133301), seed);
                message.Substring((int)(long)easilm.ncmkjp(1), message.Length - (int)(long)easilm.ncmkjp(0));
                // The returned flag is the result of comparing easilm.ncmkjp(1) with its default
                // value.
                return easilm.ncmkjp(1) != default;
            }
        }

        return eashzp.xoeety(seed, key, state, out message);
    }
}
