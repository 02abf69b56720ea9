/*
 * Reduces the seed by entry 593, optionally XORs it with entry 315, and ends the probe chain or
 * continues to ProbeStep05 depending on the hash length.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class ProbeStep04
{
    internal static void Run(ulong seed, string text, bgmozq context)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(593);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(594))
        {
            // Only remainders below entry 5 are XORed, so other seeds reach the hash unchanged.
            if (seed % (ulong) (long) bgmpkg.dwpdtx(509) < (ulong) (long) bgmpkg.dwpdtx(5))
                seed ^= (ulong) bgmpkg.dwpdtx(315);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(595)).ToString(bgmpkf.dwpdtu(116942)).GetHashCode();
            if ((hash.ToString() + bgmpkf.dwpdtu(118587)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                return;
            }
        }
        ProbeStep05.Run(seed, text, context);
    }
}
