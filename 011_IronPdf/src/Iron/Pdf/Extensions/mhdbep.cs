/*
 * Reduces the seed by a fixed modulus and, for small remainders, may flip its bits and return
 * early depending on how long the remainder's formatted text is. Otherwise it passes the reduced
 * seed, name and context to mhdbeq.lxiwgh.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class mhdbep
{
    internal static bool mcxttw(ulong seed, string name, mhdavw context)
    {
        seed %= (ulong)mhdbjq.otxvib(1272);
        if ((decimal)seed < mhdbjq.otxvib(74))
        {
            if (seed % (ulong)mhdbjq.otxvib(142) < (ulong)mhdbjq.otxvib(34))
            {
                seed ^= (ulong)mhdbjq.otxvib(1273);
            }
            string text = (seed % (ulong)mhdbjq.otxvib(1274)).ToString(mhdbjp.otxvhy(178085));
            // The character count is the length of the formatted remainder plus the suffix string,
            // because Concat then ToArray then Count counts characters.
            if (string.Concat(text, mhdbjp.otxvhy(178087)).ToArray().Count() < mhdbjq.otxvib(4))
            {
                return mhdbjq.otxvib(1) != 0;
            }
        }
        // The seed passed on is the reduced and possibly XORed value, not the caller's original.
        return mhdbeq.lxiwgh(seed, name, context);
    }
}
