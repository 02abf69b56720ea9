/*
 * Reduces the seed by entry 604, may XOR it with entry 607, and continues to ProbeStep08 unless
 * the hash-length test stops the chain.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class ProbeStep07
{
    internal static void Run(ulong seed, string text, bgmozq context)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(604);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(605))
        {
            // The XOR follows the modulus, so the forwarded seed may exceed entry 604.
            if (seed % (ulong) (long) bgmpkg.dwpdtx(606) < (ulong) (long) bgmpkg.dwpdtx(9))
                seed ^= (ulong) bgmpkg.dwpdtx(607);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(608)).ToString(bgmpkf.dwpdtu(118711)).GetHashCode();
            if ((hash.ToString() + bgmpkf.dwpdtu(118669)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                return;
            }
        }
        ProbeStep08.Run(seed, text, context);
    }
}
