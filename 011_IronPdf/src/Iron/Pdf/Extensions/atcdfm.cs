/*
 * Seventh stage: it reuses the atcdth.fcrhsa(544) bound from atcdfi with its own modulus and XOR
 * constant, then calls atcdfn.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions;

internal static class atcdfm
{
    internal static bool haojnn(ulong value, string key, atcdex context, out string message)
    {
        value %= (ulong)atcdth.fcrhsa(559);
        if (value < (ulong)atcdth.fcrhsa(544))
        {
            if (value % (ulong)atcdth.fcrhsa(560) < (ulong)atcdth.fcrhsa(8))
            {
                // Only the XOR changes the value between this modulo and the forward call.
                value ^= (ulong)atcdth.fcrhsa(195);
            }

            var hash = (value % (ulong)atcdth.fcrhsa(523)).ToString(atcdtg.fcrhrx(195767)).GetHashCode();
            // On success the value returned by atcdfn becomes this stage's result.
            if (string.Concat(hash, atcdtg.fcrhrx(195758)).ToArray().Count() < atcdth.fcrhsa(4))
            {
                message = string.Format(atcdtg.fcrhrx(195734), value);
                return atcdth.fcrhsa(0) != 0;
            }
        }

        return atcdfn.qhodvk(value, key, context, out message);
    }
}
