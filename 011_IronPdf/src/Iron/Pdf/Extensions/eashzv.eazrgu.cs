/*
 * Performs the void form of the reduce-test-forward step. It returns quietly on a short hash
 * string, or calls eashzw.qgexri with the transformed seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzv
{
    internal static void wuixtw(ulong seed, string key, eashxs state)
    {
        seed %= (ulong)(long)easilm.ncmkjp(681);

        // Seeds at or above this bound skip the XOR and the hash test entirely.
        if (seed < (ulong)(long)easilm.ncmkjp(682))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(683) < (ulong)(long)easilm.ncmkjp(37))
            {
                seed ^= (ulong)easilm.ncmkjp(684);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(685)).ToString(easill.ncmkjm(135002)).GetHashCode();

            if ((hash.ToString() + easill.ncmkjm(134993)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                return;
            }
        }

        eashzw.qgexri(seed, key, state);
    }
}
