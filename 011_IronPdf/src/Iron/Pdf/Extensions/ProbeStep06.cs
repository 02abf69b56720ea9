/*
 * Narrows the seed by entry 600 and either ends the probe chain quietly or forwards seed, text and
 * context to ProbeStep07.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class ProbeStep06
{
    internal static void Run(ulong seed, string text, bgmozq context)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(600);
        // Seeds at or above entry 601 bypass the test and always continue to the next step.
        if (seed < (ulong) (long) bgmpkg.dwpdtx(601))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(602) < (ulong) (long) bgmpkg.dwpdtx(5))
                seed ^= (ulong) bgmpkg.dwpdtx(603);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(113)).ToString(bgmpkf.dwpdtu(118713)).GetHashCode();
            if ((hash.ToString() + bgmpkf.dwpdtu(118717)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                return;
            }
        }
        ProbeStep07.Run(seed, text, context);
    }
}
