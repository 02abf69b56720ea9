/*
 * Eighth link of the check chain, reducing the seed by entry 550 and continuing to CheckStep09
 * unless its hash-length test ends the chain with a message.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class CheckStep08
{
    internal static bool Evaluate(ulong seed, string text, bgmozq context, out string message)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(550);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(551))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(552) < (ulong) (long) bgmpkg.dwpdtx(4))
                seed ^= (ulong) bgmpkg.dwpdtx(553);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(250)).ToString(bgmpkf.dwpdtu(117698)).GetHashCode();
            // Any hash string plus suffix shorter than entry 4 characters triggers the early exit;
            // a negative hash adds one character for the minus sign.
            if (string.Concat(hash.ToString(), bgmpkf.dwpdtu(117295)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                message = string.Format(bgmpkf.dwpdtu(117280), seed);
                message.Substring(bgmpkg.dwpdtx(1), message.Length - bgmpkg.dwpdtx(0));
                return bgmpkg.dwpdtx(1) != 0;
            }
        }
        return CheckStep09.Evaluate(seed, text, context, out message);
    }
}
