/*
 * Runs the same step with its own constants. When the length test does not end the chain, the
 * transformed seed goes on to easiag.jplvmp.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class easiaf
{
    internal static void itdsbu(ulong seed, string key, eashxs state)
    {
        seed %= (ulong)(long)easilm.ncmkjp(722);

        if (seed < (ulong)(long)easilm.ncmkjp(723))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(366) < (ulong)(long)easilm.ncmkjp(5))
            {
                seed ^= (ulong)easilm.ncmkjp(724);
            }

            // The formatting uses a looked-up format string, so the digits hashed depend on that
            // string as well as on the seed.
            var hash = (seed % (ulong)(long)easilm.ncmkjp(313)).ToString(easill.ncmkjm(134781)).GetHashCode();

            if ((hash.ToString() + easill.ncmkjm(134773)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                return;
            }
        }

        easiag.jplvmp(seed, key, state);
    }
}
