/*
 * Second link of the check chain: same shape as the first, with its own table entries, falling
 * through to CheckStep03 when no early exit is taken.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class CheckStep02
{
    internal static bool Evaluate(ulong seed, string text, bgmozq context, out string message)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(528);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(529))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(35) < (ulong) (long) bgmpkg.dwpdtx(18))
                seed ^= (ulong) bgmpkg.dwpdtx(530);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(531)).ToString(bgmpkf.dwpdtu(116041)).GetHashCode();
            // The early exit depends on the digit count of a string hash, which on .NET Core can
            // vary between processes.
            if (string.Concat(hash.ToString(), bgmpkf.dwpdtu(116137)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                message = string.Format(bgmpkf.dwpdtu(116129), seed);
                message.Substring(bgmpkg.dwpdtx(1), message.Length - bgmpkg.dwpdtx(0));
                return bgmpkg.dwpdtx(1) != 0;
            }
        }
        return CheckStep03.Evaluate(seed, text, context, out message);
    }
}
