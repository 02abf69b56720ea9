/*
 * Reduces the seed with this file's constants, may XOR it, and may return early when the formatted
 * text is short. Otherwise it forwards the seed, name and context to mhdbez.eagubs.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class mhdbey
{
    internal static bool svtacz(ulong seed, string name, mhdavw context)
    {
        seed %= (ulong)mhdbjq.otxvib(1299);
        if ((decimal)seed < mhdbjq.otxvib(113))
        {
            if (seed % (ulong)mhdbjq.otxvib(228) < (ulong)mhdbjq.otxvib(245))
            {
                seed ^= (ulong)mhdbjq.otxvib(1300);
            }
            string text = (seed % (ulong)mhdbjq.otxvib(1301)).ToString(mhdbjp.otxvhy(178028));
            // The suffix length adds to the count, so it affects which remainders return early.
            if (string.Concat(text, mhdbjp.otxvhy(178030)).ToArray().Count() < mhdbjq.otxvib(4))
            {
                return mhdbjq.otxvib(1) != 0;
            }
        }
        return mhdbez.eagubs(seed, name, context);
    }
}
