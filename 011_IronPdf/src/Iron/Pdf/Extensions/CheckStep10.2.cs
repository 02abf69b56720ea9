/*
 * Tenth check link, built like the others: reduce by entry 558, optional XOR, hash of the
 * formatted remainder, and a length test deciding between an early message and CheckStep11.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class CheckStep10
{
    internal static bool Evaluate(ulong seed, string text, bgmozq context, out string message)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(558);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(559))
        {
            // Entry 89 serves as the XOR threshold here, as it also does in CheckStep11 and
            // CheckStep14.
            if (seed % (ulong) (long) bgmpkg.dwpdtx(560) < (ulong) (long) bgmpkg.dwpdtx(89))
                seed ^= (ulong) bgmpkg.dwpdtx(561);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(562)).ToString(bgmpkf.dwpdtu(117358)).GetHashCode();
            if (string.Concat(hash.ToString(), bgmpkf.dwpdtu(117322)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                message = string.Format(bgmpkf.dwpdtu(117324), seed);
                message.Substring(bgmpkg.dwpdtx(1), message.Length - bgmpkg.dwpdtx(0));
                return bgmpkg.dwpdtx(1) != 0;
            }
        }
        return CheckStep11.Evaluate(seed, text, context, out message);
    }
}
