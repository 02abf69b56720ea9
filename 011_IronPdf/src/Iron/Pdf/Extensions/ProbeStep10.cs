/*
 * Last probe link: reduces the seed by entry 618 and, unless the hash-length test stops the chain,
 * hands the narrowed seed, text and context to bgmpcd.ryrnsf.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class ProbeStep10
{
    internal static void Run(ulong seed, string text, bgmozq context)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(618);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(619))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(620) < (ulong) (long) bgmpkg.dwpdtx(8))
                seed ^= (ulong) bgmpkg.dwpdtx(621);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(622)).ToString(bgmpkf.dwpdtu(118348)).GetHashCode();
            if ((hash.ToString() + bgmpkf.dwpdtu(118426)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                return;
            }
        }
        // This call is reached only when every probe step fell through without returning.
        bgmpcd.ryrnsf(seed, text, context);
    }
}
