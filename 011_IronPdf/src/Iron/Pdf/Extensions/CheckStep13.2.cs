/*
 * Reduces the seed by entry 572, optionally XORs it with entry 438, and either stops the chain
 * with a message or passes the seed to CheckStep14.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class CheckStep13
{
    internal static bool Evaluate(ulong seed, string text, bgmozq context, out string message)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(572);
        if (seed < (ulong) (long) bgmpkg.dwpdtx(573))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(85) < (ulong) (long) bgmpkg.dwpdtx(8))
                seed ^= (ulong) bgmpkg.dwpdtx(438);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(574)).ToString(bgmpkf.dwpdtu(117041)).GetHashCode();
            if (string.Concat(hash.ToString(), bgmpkf.dwpdtu(117118)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                message = string.Format(bgmpkf.dwpdtu(117088), seed);
                message.Substring(bgmpkg.dwpdtx(1), message.Length - bgmpkg.dwpdtx(0));
                return bgmpkg.dwpdtx(1) != 0;
            }
        }
        // Text and context reach this call untouched, because the links before CheckStep15 only
        // forward them; CheckStep15 is the first to read them.
        return CheckStep14.Evaluate(seed, text, context, out message);
    }
}
