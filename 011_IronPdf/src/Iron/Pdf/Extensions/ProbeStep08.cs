/*
 * Eighth probe link, reducing the seed by entry 609 and stopping the chain or moving on to
 * ProbeStep09 according to the hash-length test.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class ProbeStep08
{
    internal static void Run(ulong seed, string text, bgmozq context)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(609);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(610))
        {
            // With threshold entry 2, only remainders below that value modulo entry 611 are XORed.
            if (seed % (ulong) (long) bgmpkg.dwpdtx(611) < (ulong) (long) bgmpkg.dwpdtx(2))
                seed ^= (ulong) bgmpkg.dwpdtx(612);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(613)).ToString(bgmpkf.dwpdtu(118660)).GetHashCode();
            if ((hash.ToString() + bgmpkf.dwpdtu(118738)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                return;
            }
        }
        ProbeStep09.Run(seed, text, context);
    }
}
