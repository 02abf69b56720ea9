/*
 * Reduces the seed by a table-driven modulus and either ends the check chain with a message
 * formatted from that seed or forwards seed, text and context to CheckStep02.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class CheckStep01
{
    internal static bool Evaluate(ulong seed, string text, bgmozq context, out string message)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(523);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(524))
        {
            // The XOR runs after the modulus, so the seed passed on can exceed the modulus used
            // above.
            if (seed % (ulong) (long) bgmpkg.dwpdtx(525) < (ulong) (long) bgmpkg.dwpdtx(30))
                seed ^= (ulong) bgmpkg.dwpdtx(526);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(527)).ToString(bgmpkf.dwpdtu(116378)).GetHashCode();
            if (string.Concat(hash.ToString(), bgmpkf.dwpdtu(115997)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                message = string.Format(bgmpkf.dwpdtu(115990), seed);
                message.Substring(bgmpkg.dwpdtx(1), message.Length - bgmpkg.dwpdtx(0));
                return bgmpkg.dwpdtx(1) != 0;
            }
        }
        return CheckStep02.Evaluate(seed, text, context, out message);
    }
}
