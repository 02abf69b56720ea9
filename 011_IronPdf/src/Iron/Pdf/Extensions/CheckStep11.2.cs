/*
 * Reduces the seed by entry 563 and, unless the hash-length test ends the chain with a message
 * formatted from the seed, forwards everything to CheckStep12.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class CheckStep11
{
    internal static bool Evaluate(ulong seed, string text, bgmozq context, out string message)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(563);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(564))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(489) < (ulong) (long) bgmpkg.dwpdtx(89))
                seed ^= (ulong) bgmpkg.dwpdtx(565);
            // The remainder is taken modulo entry 566, formatted with a table string and hashed;
            // only the hash's digit count matters afterwards.
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(566)).ToString(bgmpkf.dwpdtu(117419)).GetHashCode();
            if (string.Concat(hash.ToString(), bgmpkf.dwpdtu(117421)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                message = string.Format(bgmpkf.dwpdtu(117414), seed);
                message.Substring(bgmpkg.dwpdtx(1), message.Length - bgmpkg.dwpdtx(0));
                return bgmpkg.dwpdtx(1) != 0;
            }
        }
        return CheckStep12.Evaluate(seed, text, context, out message);
    }
}
