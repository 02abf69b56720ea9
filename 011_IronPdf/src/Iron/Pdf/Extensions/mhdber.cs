/*
 * Reduces the seed with this file's constants, may XOR it, and may return early when the formatted
 * text is short. Otherwise it passes the seed, name and context to mhdbes.rwpnpm.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class mhdber
{
    internal static bool cdonud(ulong seed, string name, mhdavw context)
    {
        seed %= (ulong)mhdbjq.otxvib(1278);
        if ((decimal)seed < mhdbjq.otxvib(100))
        {
            if (seed % (ulong)mhdbjq.otxvib(161) < (ulong)mhdbjq.otxvib(106))
            {
                seed ^= (ulong)mhdbjq.otxvib(1279);
            }
            string text = (seed % (ulong)mhdbjq.otxvib(1280)).ToString(mhdbjp.otxvhy(178079));
            // The early result compares mhdbjq.otxvib(1) with zero, so it never depends on the
            // seed.
            if (string.Concat(text, mhdbjp.otxvhy(178073)).ToArray().Count() < mhdbjq.otxvib(4))
            {
                return mhdbjq.otxvib(1) != 0;
            }
        }
        // name and context pass through this step untouched.
        return mhdbes.rwpnpm(seed, name, context);
    }
}
