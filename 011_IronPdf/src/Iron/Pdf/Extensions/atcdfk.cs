/*
 * Fifth stage: it narrows the value with its own constants, fails on a short hash string, and
 * otherwise calls atcdfl.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions;

internal static class atcdfk
{
    internal static bool pxolyp(ulong value, string key, atcdex context, out string message)
    {
        // Each stage reduces the value it receives, so this result depends on every earlier stage.
        value %= (ulong)atcdth.fcrhsa(550);
        if (value < (ulong)atcdth.fcrhsa(551))
        {
            if (value % (ulong)atcdth.fcrhsa(552) < (ulong)atcdth.fcrhsa(86))
            {
                value ^= (ulong)atcdth.fcrhsa(553);
            }

            var hash = (value % (ulong)atcdth.fcrhsa(554)).ToString(atcdtg.fcrhrx(195590)).GetHashCode();
            // Returning here skips every later stage, including atcdfl.
            if (string.Concat(hash, atcdtg.fcrhrx(195586)).ToArray().Count() < atcdth.fcrhsa(4))
            {
                message = string.Format(atcdtg.fcrhrx(195696), value);
                return atcdth.fcrhsa(0) != 0;
            }
        }

        return atcdfl.dcbqqc(value, key, context, out message);
    }
}
