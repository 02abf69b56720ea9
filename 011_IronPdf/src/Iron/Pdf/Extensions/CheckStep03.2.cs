/*
 * Narrows the seed with table entry 532, may flip bits with entry 534, and either returns a
 * message built from the seed or passes everything on to CheckStep04.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class CheckStep03
{
    internal static bool Evaluate(ulong seed, string text, bgmozq context, out string message)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(532);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(533))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(512) < (ulong) (long) bgmpkg.dwpdtx(18))
                seed ^= (ulong) bgmpkg.dwpdtx(534);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(535)).ToString(bgmpkf.dwpdtu(116185)).GetHashCode();
            if (string.Concat(hash.ToString(), bgmpkf.dwpdtu(116170)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                // This message and return value travel back unchanged through every earlier step,
                // since each one returns the next step's result directly.
                message = string.Format(bgmpkf.dwpdtu(116163), seed);
                message.Substring(bgmpkg.dwpdtx(1), message.Length - bgmpkg.dwpdtx(0));
                return bgmpkg.dwpdtx(1) != 0;
            }
        }
        return CheckStep04.Evaluate(seed, text, context, out message);
    }
}
