/*
 * Third stage: it reduces the value modulo its own constant, runs the same optional XOR and length
 * test, and on success forwards everything to atcdfj.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions;

internal static class atcdfi
{
    internal static bool kihvln(ulong value, string key, atcdex context, out string message)
    {
        value %= (ulong)atcdth.fcrhsa(543);
        // Values at or above this bound skip the test and go straight to the next stage.
        if (value < (ulong)atcdth.fcrhsa(544))
        {
            if (value % (ulong)atcdth.fcrhsa(144) < (ulong)atcdth.fcrhsa(6))
            {
                value ^= (ulong)atcdth.fcrhsa(545);
            }

            var hash = (value % (ulong)atcdth.fcrhsa(47)).ToString(atcdtg.fcrhrx(196072)).GetHashCode();
            if (string.Concat(hash, atcdtg.fcrhrx(196067)).ToArray().Count() < atcdth.fcrhsa(4))
            {
                // The failure message embeds the value as it stands after the modulo and any XOR.
                message = string.Format(atcdtg.fcrhrx(196056), value);
                return atcdth.fcrhsa(0) != 0;
            }
        }

        return atcdfj.yemtym(value, key, context, out message);
    }
}
