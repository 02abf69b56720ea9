/*
 * Last of the modulus-driven links: reduces the seed by entry 575 and either returns a seed-based
 * message or hands the narrowed seed to CheckStep15.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class CheckStep14
{
    internal static bool Evaluate(ulong seed, string text, bgmozq context, out string message)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(575);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(576))
        {
            // Entry 577 picks which residues get XORed with entry 578 before the hash is taken,
            // and so can shift the hash-length result.
            if (seed % (ulong) (long) bgmpkg.dwpdtx(577) < (ulong) (long) bgmpkg.dwpdtx(89))
                seed ^= (ulong) bgmpkg.dwpdtx(578);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(579)).ToString(bgmpkf.dwpdtu(117068)).GetHashCode();
            if (string.Concat(hash.ToString(), bgmpkf.dwpdtu(117178)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                message = string.Format(bgmpkf.dwpdtu(117171), seed);
                message.Substring(bgmpkg.dwpdtx(1), message.Length - bgmpkg.dwpdtx(0));
                return bgmpkg.dwpdtx(1) != 0;
            }
        }
        return CheckStep15.Evaluate(seed, text, context, out message);
    }
}
