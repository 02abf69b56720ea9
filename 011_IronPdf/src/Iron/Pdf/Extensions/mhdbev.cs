/*
 * Reduces the seed with this file's constants, may XOR it, and may return early based on the
 * formatted length. Otherwise it forwards the seed, name and context to mhdbew.brshll.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class mhdbev
{
    internal static bool guixpj(ulong seed, string name, mhdavw context)
    {
        seed %= (ulong)mhdbjq.otxvib(1290);
        if ((decimal)seed < mhdbjq.otxvib(38))
        {
            if (seed % (ulong)mhdbjq.otxvib(93) < (ulong)mhdbjq.otxvib(123))
            {
                seed ^= (ulong)mhdbjq.otxvib(1291);
            }
            // The text is built from a third modulus of the current seed, after any XOR has been
            // applied.
            string text = (seed % (ulong)mhdbjq.otxvib(1292)).ToString(mhdbjp.otxvhy(177960));
            if (string.Concat(text, mhdbjp.otxvhy(177962)).ToArray().Count() < mhdbjq.otxvib(4))
            {
                return mhdbjq.otxvib(1) != 0;
            }
        }
        // Each call down the chain reduces the seed again with its own modulus.
        return mhdbew.brshll(seed, name, context);
    }
}
