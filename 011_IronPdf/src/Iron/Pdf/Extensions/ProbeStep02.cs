/*
 * Second probe link, shaped like the check links but returning nothing: a passed hash-length test
 * ends the chain, a failed one continues to ProbeStep03.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class ProbeStep02
{
    internal static void Run(ulong seed, string text, bgmozq context)
    {
        // The reduced seed replaces the parameter, so ProbeStep03 sees this step's value rather
        // than the one received.
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(586);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(587))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(77) < (ulong) (long) bgmpkg.dwpdtx(8))
                seed ^= (ulong) bgmpkg.dwpdtx(588);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(589)).ToString(bgmpkf.dwpdtu(116865)).GetHashCode();
            if ((hash.ToString() + bgmpkf.dwpdtu(116871)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                return;
            }
        }
        ProbeStep03.Run(seed, text, context);
    }
}
