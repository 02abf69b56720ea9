/*
 * Twelfth link: narrows the seed by entry 567, tests it against entry 568, and on the tested path
 * may return a seed-based message instead of calling CheckStep13.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class CheckStep12
{
    internal static bool Evaluate(ulong seed, string text, bgmozq context, out string message)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(567);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(568))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(569) < (ulong) (long) bgmpkg.dwpdtx(18))
                seed ^= (ulong) bgmpkg.dwpdtx(570);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(571)).ToString(bgmpkf.dwpdtu(117497)).GetHashCode();
            if (string.Concat(hash.ToString(), bgmpkf.dwpdtu(117503)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                // The out message must be assigned before returning here; on the other path it is
                // assigned by the next step.
                message = string.Format(bgmpkf.dwpdtu(117488), seed);
                message.Substring(bgmpkg.dwpdtx(1), message.Length - bgmpkg.dwpdtx(0));
                return bgmpkg.dwpdtx(1) != 0;
            }
        }
        return CheckStep13.Evaluate(seed, text, context, out message);
    }
}
