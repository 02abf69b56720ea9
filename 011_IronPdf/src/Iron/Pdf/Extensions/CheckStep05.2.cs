/*
 * Fifth check link: a modulus by entry 58, an optional XOR with entry 542, then a hash-length test
 * that can stop the chain before CheckStep06.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class CheckStep05
{
    internal static bool Evaluate(ulong seed, string text, bgmozq context, out string message)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(58);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(540))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(541) < (ulong) (long) bgmpkg.dwpdtx(8))
                seed ^= (ulong) bgmpkg.dwpdtx(542);
            // Formatting the second remainder with a table string means the hash, and thus the
            // exit decision, depends on that string as well as the seed.
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(61)).ToString(bgmpkf.dwpdtu(115863)).GetHashCode();
            if (string.Concat(hash.ToString(), bgmpkf.dwpdtu(117555)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                message = string.Format(bgmpkf.dwpdtu(117556), seed);
                message.Substring(bgmpkg.dwpdtx(1), message.Length - bgmpkg.dwpdtx(0));
                return bgmpkg.dwpdtx(1) != 0;
            }
        }
        return CheckStep06.Evaluate(seed, text, context, out message);
    }
}
