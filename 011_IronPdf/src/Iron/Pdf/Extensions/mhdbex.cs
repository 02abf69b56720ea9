/*
 * Reduces the seed with this file's constants, may XOR it, and may return early based on the
 * formatted length. Otherwise it forwards the seed, name and context to mhdbey.svtacz.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class mhdbex
{
    internal static bool dhnklg(ulong seed, string name, mhdavw context)
    {
        seed %= (ulong)mhdbjq.otxvib(1296);
        if ((decimal)seed < mhdbjq.otxvib(116))
        {
            // This inner test is reached only for remainders below the bound on the line above.
            if (seed % (ulong)mhdbjq.otxvib(127) < (ulong)mhdbjq.otxvib(209))
            {
                seed ^= (ulong)mhdbjq.otxvib(1297);
            }
            string text = (seed % (ulong)mhdbjq.otxvib(1298)).ToString(mhdbjp.otxvhy(177920));
            if (string.Concat(text, mhdbjp.otxvhy(177922)).ToArray().Count() < mhdbjq.otxvib(4))
            {
                return mhdbjq.otxvib(1) != 0;
            }
        }
        // The result of the next step is returned unchanged.
        return mhdbey.svtacz(seed, name, context);
    }
}
