/*
 * Narrows the seed by entry 554, may XOR it with entry 474, and either returns early or hands the
 * reduced seed, text and context to CheckStep10.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class CheckStep09
{
    internal static bool Evaluate(ulong seed, string text, bgmozq context, out string message)
    {
        // Reassigning the parameter means each later step receives the value narrowed here, not
        // the seed the chain started with.
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(554);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(555))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(556) < (ulong) (long) bgmpkg.dwpdtx(30))
                seed ^= (ulong) bgmpkg.dwpdtx(474);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(557)).ToString(bgmpkf.dwpdtu(117264)).GetHashCode();
            if (string.Concat(hash.ToString(), bgmpkf.dwpdtu(117259)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                message = string.Format(bgmpkf.dwpdtu(117260), seed);
                message.Substring(bgmpkg.dwpdtx(1), message.Length - bgmpkg.dwpdtx(0));
                return bgmpkg.dwpdtx(1) != 0;
            }
        }
        return CheckStep10.Evaluate(seed, text, context, out message);
    }
}
