/*
 * Reduces the seed with this file's constants, may XOR it, and may return early when the formatted
 * text is short. Otherwise it passes everything on to mhdbex.dhnklg.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class mhdbew
{
    internal static bool brshll(ulong seed, string name, mhdavw context)
    {
        seed %= (ulong)mhdbjq.otxvib(1293);
        if ((decimal)seed < mhdbjq.otxvib(107))
        {
            if (seed % (ulong)mhdbjq.otxvib(368) < (ulong)mhdbjq.otxvib(250))
            {
                seed ^= (ulong)mhdbjq.otxvib(1294);
            }
            string text = (seed % (ulong)mhdbjq.otxvib(1295)).ToString(mhdbjp.otxvhy(177972));
            // The early return fires only when fewer than mhdbjq.otxvib(4) characters are counted.
            if (string.Concat(text, mhdbjp.otxvhy(177974)).ToArray().Count() < mhdbjq.otxvib(4))
            {
                return mhdbjq.otxvib(1) != 0;
            }
        }
        // The name and context are passed on exactly as received.
        return mhdbex.dhnklg(seed, name, context);
    }
}
