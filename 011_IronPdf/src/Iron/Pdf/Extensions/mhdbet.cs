/*
 * Reduces the seed modulo a fixed value and may XOR it. It returns early when the formatted
 * remainder plus suffix is short; otherwise it calls mhdbeu.ahdxey with the result.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class mhdbet
{
    internal static bool dircjz(ulong seed, string name, mhdavw context)
    {
        seed %= (ulong)mhdbjq.otxvib(1284);
        if ((decimal)seed < mhdbjq.otxvib(131))
        {
            // Tests the remainder of a second modulus to decide whether the bits are flipped.
            if (seed % (ulong)mhdbjq.otxvib(77) < (ulong)mhdbjq.otxvib(208))
            {
                seed ^= (ulong)mhdbjq.otxvib(1285);
            }
            string text = (seed % (ulong)mhdbjq.otxvib(1286)).ToString(mhdbjp.otxvhy(178161));
            if (string.Concat(text, mhdbjp.otxvhy(178163)).ToArray().Count() < mhdbjq.otxvib(4))
            {
                return mhdbjq.otxvib(1) != 0;
            }
        }
        // The outcome of the whole chain from this point on becomes this method's result.
        return mhdbeu.ahdxey(seed, name, context);
    }
}
