/*
 * Narrows the seed by entry 590, may XOR it with entry 592, and either stops the probe chain or
 * hands everything to ProbeStep04.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class ProbeStep03
{
    internal static void Run(ulong seed, string text, bgmozq context)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(590);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(591))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(366) < (ulong) (long) bgmpkg.dwpdtx(7))
                seed ^= (ulong) bgmpkg.dwpdtx(592);
            // The stop decision rests on string.GetHashCode, which on .NET Core can differ between
            // processes.
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(271)).ToString(bgmpkf.dwpdtu(116976)).GetHashCode();
            if ((hash.ToString() + bgmpkf.dwpdtu(116949)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                return;
            }
        }
        ProbeStep04.Run(seed, text, context);
    }
}
