/*
 * Takes the seed modulo table entry 536; only seeds below entry 537 are tested further, and all
 * others go straight to CheckStep05 with text and context untouched.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class CheckStep04
{
    internal static bool Evaluate(ulong seed, string text, bgmozq context, out string message)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(536);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(537))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(193) < (ulong) (long) bgmpkg.dwpdtx(4))
                seed ^= (ulong) bgmpkg.dwpdtx(538);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(539)).ToString(bgmpkf.dwpdtu(115751)).GetHashCode();
            // The concatenated string is counted via LINQ ToArray and Count, so its length is
            // compared against table entry 4.
            if (string.Concat(hash.ToString(), bgmpkf.dwpdtu(115719)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                message = string.Format(bgmpkf.dwpdtu(115832), seed);
                message.Substring(bgmpkg.dwpdtx(1), message.Length - bgmpkg.dwpdtx(0));
                return bgmpkg.dwpdtx(1) != 0;
            }
        }
        return CheckStep05.Evaluate(seed, text, context, out message);
    }
}
