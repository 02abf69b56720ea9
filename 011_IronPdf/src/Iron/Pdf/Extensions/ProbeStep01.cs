/*
 * Reduces the seed by entry 581 and, when its hash-length test passes, silently stops the probe
 * chain; otherwise forwards seed, text and context to ProbeStep02.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class ProbeStep01
{
    internal static void Run(ulong seed, string text, bgmozq context)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(581);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(582))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(583) < (ulong) (long) bgmpkg.dwpdtx(8))
                seed ^= (ulong) bgmpkg.dwpdtx(584);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(585)).ToString(bgmpkf.dwpdtu(116834)).GetHashCode();
            if ((hash.ToString() + bgmpkf.dwpdtu(116925)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                // Returning here skips every later probe step, including the final bgmpcd.ryrnsf
                // call.
                return;
            }
        }
        ProbeStep02.Run(seed, text, context);
    }
}
