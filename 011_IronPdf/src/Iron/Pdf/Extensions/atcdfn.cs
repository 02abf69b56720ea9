/*
 * Eighth stage: same pattern with its own constants, and success passes control to atcdfo.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions;

internal static class atcdfn
{
    internal static bool qhodvk(ulong value, string key, atcdex context, out string message)
    {
        value %= (ulong)atcdth.fcrhsa(561);
        if (value < (ulong)atcdth.fcrhsa(562))
        {
            // The threshold atcdth.fcrhsa(31) here is shared with atcdfo, but the moduli differ.
            if (value % (ulong)atcdth.fcrhsa(295) < (ulong)atcdth.fcrhsa(31))
            {
                value ^= (ulong)atcdth.fcrhsa(563);
            }

            var hash = (value % (ulong)atcdth.fcrhsa(564)).ToString(atcdtg.fcrhrx(195715)).GetHashCode();
            // The failure message is formatted from the current value and returned without running
            // later stages.
            if (string.Concat(hash, atcdtg.fcrhrx(195815)).ToArray().Count() < atcdth.fcrhsa(4))
            {
                message = string.Format(atcdtg.fcrhrx(195802), value);
                return atcdth.fcrhsa(0) != 0;
            }
        }

        return atcdfo.uoacyl(value, key, context, out message);
    }
}
