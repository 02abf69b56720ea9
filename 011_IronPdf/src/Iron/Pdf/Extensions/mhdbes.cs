/*
 * Reduces the seed with this file's constants, may XOR it, and may return early when the formatted
 * text is short. Otherwise it forwards the seed, name and context to mhdbet.dircjz.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class mhdbes
{
    internal static bool rwpnpm(ulong seed, string name, mhdavw context)
    {
        seed %= (ulong)mhdbjq.otxvib(1281);
        if ((decimal)seed < mhdbjq.otxvib(152))
        {
            if (seed % (ulong)mhdbjq.otxvib(209) < (ulong)mhdbjq.otxvib(261))
            {
                seed ^= (ulong)mhdbjq.otxvib(1282);
            }
            // Formats the remainder after a second modulus, using a format string fetched by
            // index.
            string text = (seed % (ulong)mhdbjq.otxvib(1283)).ToString(mhdbjp.otxvhy(178154));
            if (string.Concat(text, mhdbjp.otxvhy(178148)).ToArray().Count() < mhdbjq.otxvib(4))
            {
                return mhdbjq.otxvib(1) != 0;
            }
        }
        // The unchanged name and context continue down the chain.
        return mhdbet.dircjz(seed, name, context);
    }
}
