/*
 * Reduces the seed by entry 546 and, when the hash-length test passes, returns early with a
 * seed-based message; otherwise CheckStep08 decides the result.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class CheckStep07
{
    internal static bool Evaluate(ulong seed, string text, bgmozq context, out string message)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(546);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(547))
        {
            // The XOR is chosen by a second remainder, so only some residues of the reduced seed
            // are altered before hashing.
            if (seed % (ulong) (long) bgmpkg.dwpdtx(548) < (ulong) (long) bgmpkg.dwpdtx(18))
                seed ^= (ulong) bgmpkg.dwpdtx(549);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(67)).ToString(bgmpkf.dwpdtu(117668)).GetHashCode();
            if (string.Concat(hash.ToString(), bgmpkf.dwpdtu(117646)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                message = string.Format(bgmpkf.dwpdtu(117639), seed);
                message.Substring(bgmpkg.dwpdtx(1), message.Length - bgmpkg.dwpdtx(0));
                return bgmpkg.dwpdtx(1) != 0;
            }
        }
        return CheckStep08.Evaluate(seed, text, context, out message);
    }
}
