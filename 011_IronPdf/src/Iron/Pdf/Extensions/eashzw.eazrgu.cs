/*
 * Reduces the seed and may XOR it, then either ends the chain or continues it through
 * eashzx.nesfgw with the same key and state.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzw
{
    internal static void qgexri(ulong seed, string key, eashxs state)
    {
        seed %= (ulong)(long)easilm.ncmkjp(686);

        if (seed < (ulong)(long)easilm.ncmkjp(687))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(245) < (ulong)(long)easilm.ncmkjp(47))
            {
                seed ^= (ulong)easilm.ncmkjp(688);
            }

            // On .NET Core, string hashing is randomized per process, so whether this exit is
            // taken may differ between runs.
            var hash = (seed % (ulong)(long)easilm.ncmkjp(488)).ToString(easill.ncmkjm(134954)).GetHashCode();

            if ((hash.ToString() + easill.ncmkjm(134945)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                return;
            }
        }

        eashzx.nesfgw(seed, key, state);
    }
}
