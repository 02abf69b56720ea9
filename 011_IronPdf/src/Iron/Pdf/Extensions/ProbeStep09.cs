/*
 * Narrows the seed by entry 614, optionally XORs it with entry 616, and either stops or passes
 * everything to ProbeStep10.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class ProbeStep09
{
    internal static void Run(ulong seed, string text, bgmozq context)
    {
        // Text and context are never read in the probe links; they only travel toward
        // bgmpcd.ryrnsf.
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(614);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(615))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(324) < (ulong) (long) bgmpkg.dwpdtx(5))
                seed ^= (ulong) bgmpkg.dwpdtx(616);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(617)).ToString(bgmpkf.dwpdtu(118731)).GetHashCode();
            if ((hash.ToString() + bgmpkf.dwpdtu(118299)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                return;
            }
        }
        ProbeStep10.Run(seed, text, context);
    }
}
