/*
 * Fifth probe link: reduces by entry 596 and, for seeds below entry 597, runs the XOR and
 * hash-length test that can stop the chain before ProbeStep06.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class ProbeStep05
{
    internal static void Run(ulong seed, string text, bgmozq context)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(596);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(597))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(598) < (ulong) (long) bgmpkg.dwpdtx(66))
                seed ^= (ulong) bgmpkg.dwpdtx(599);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(429)).ToString(bgmpkf.dwpdtu(118588)).GetHashCode();
            // A negative hash gains a minus sign, which counts toward the length compared with
            // entry 4.
            if ((hash.ToString() + bgmpkf.dwpdtu(118599)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                return;
            }
        }
        ProbeStep06.Run(seed, text, context);
    }
}
