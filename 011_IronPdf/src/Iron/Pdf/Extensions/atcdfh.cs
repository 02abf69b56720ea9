/*
 * Second stage, called by atcdfg with its reduced value; it follows the same pattern with its own
 * constants and hands off to atcdfi.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions;

internal static class atcdfh
{
    internal static bool wuakcv(ulong value, string key, atcdex context, out string message)
    {
        value %= (ulong)atcdth.fcrhsa(538);
        if (value < (ulong)atcdth.fcrhsa(539))
        {
            // After the XOR, the changed value, not the input, is what gets hashed, reported and
            // passed on.
            if (value % (ulong)atcdth.fcrhsa(540) < (ulong)atcdth.fcrhsa(52))
            {
                value ^= (ulong)atcdth.fcrhsa(541);
            }

            var hash = (value % (ulong)atcdth.fcrhsa(542)).ToString(atcdtg.fcrhrx(195989)).GetHashCode();
            // Fails when the hash text plus a fixed suffix is shorter than atcdth.fcrhsa(4)
            // characters.
            if (string.Concat(hash, atcdtg.fcrhrx(195974)).ToArray().Count() < atcdth.fcrhsa(4))
            {
                message = string.Format(atcdtg.fcrhrx(196089), value);
                return atcdth.fcrhsa(0) != 0;
            }
        }

        return atcdfi.kihvln(value, key, context, out message);
    }
}
