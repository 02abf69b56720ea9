/*
 * Reduces the seed with this file's constants, may XOR it, and may return early based on the
 * formatted length. Otherwise it passes the seed, name and context on to mhdbev.guixpj.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class mhdbeu
{
    internal static bool ahdxey(ulong seed, string name, mhdavw context)
    {
        seed %= (ulong)mhdbjq.otxvib(1287);
        // The seed is reduced on the line above, so this comparison sees a value below that
        // modulus.
        if ((decimal)seed < mhdbjq.otxvib(146))
        {
            if (seed % (ulong)mhdbjq.otxvib(132) < (ulong)mhdbjq.otxvib(166))
            {
                seed ^= (ulong)mhdbjq.otxvib(1288);
            }
            string text = (seed % (ulong)mhdbjq.otxvib(1289)).ToString(mhdbjp.otxvhy(178141));
            if (string.Concat(text, mhdbjp.otxvhy(178143)).ToArray().Count() < mhdbjq.otxvib(4))
            {
                return mhdbjq.otxvib(1) != 0;
            }
        }
        // The reduced seed, not the input seed, is forwarded.
        return mhdbev.guixpj(seed, name, context);
    }
}
