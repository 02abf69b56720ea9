/*
 * Applies the same reduce, optionally XOR, hash and length-test sequence as the earlier links,
 * using its own table entries, and continues to CheckStep07 when the test fails.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static class CheckStep06
{
    internal static bool Evaluate(ulong seed, string text, bgmozq context, out string message)
    {
        seed = seed % (ulong) (long) bgmpkg.dwpdtx(543);
        // Seeds at or above entry 544 skip the hash test entirely and are forwarded in reduced
        // form.
        if (seed < (ulong) (long) bgmpkg.dwpdtx(544))
        {
            if (seed % (ulong) (long) bgmpkg.dwpdtx(295) < (ulong) (long) bgmpkg.dwpdtx(65))
                seed ^= (ulong) bgmpkg.dwpdtx(545);
            var hash = (seed % (ulong) (long) bgmpkg.dwpdtx(338)).ToString(bgmpkf.dwpdtu(117618)).GetHashCode();
            if (string.Concat(hash.ToString(), bgmpkf.dwpdtu(117588)).ToArray().Count() < bgmpkg.dwpdtx(4))
            {
                message = string.Format(bgmpkf.dwpdtu(117581), seed);
                message.Substring(bgmpkg.dwpdtx(1), message.Length - bgmpkg.dwpdtx(0));
                return bgmpkg.dwpdtx(1) != 0;
            }
        }
        return CheckStep07.Evaluate(seed, text, context, out message);
    }
}
