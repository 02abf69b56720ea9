/*
 * Applies the same reduce, test and XOR step with its own constants. Unless it returns early, it
 * hands the reduced seed, name and context to mhdber.cdonud.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class mhdbeq
{
    internal static bool lxiwgh(ulong seed, string name, mhdavw context)
    {
        seed %= (ulong)mhdbjq.otxvib(1275);
        // The nested tests run only when the remainder from the line above is below this bound.
        // Any larger remainder goes straight to the forwarding call.
        if ((decimal)seed < mhdbjq.otxvib(3))
        {
            if (seed % (ulong)mhdbjq.otxvib(89) < (ulong)mhdbjq.otxvib(158))
            {
                // XOR changes the value that is formatted below and the value that is forwarded.
                seed ^= (ulong)mhdbjq.otxvib(1276);
            }
            string text = (seed % (ulong)mhdbjq.otxvib(1277)).ToString(mhdbjp.otxvhy(178096));
            if (string.Concat(text, mhdbjp.otxvhy(178098)).ToArray().Count() < mhdbjq.otxvib(4))
            {
                return mhdbjq.otxvib(1) != 0;
            }
        }
        return mhdber.cdonud(seed, name, context);
    }
}
