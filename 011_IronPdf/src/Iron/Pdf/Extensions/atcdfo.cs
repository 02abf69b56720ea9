/*
 * Ninth stage: it reduces, optionally XORs and tests the value, then continues the chain in
 * atcdfp.xpcvot.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions;

internal static class atcdfo
{
    internal static bool uoacyl(ulong value, string key, atcdex context, out string message)
    {
        value %= (ulong)atcdth.fcrhsa(565);
        if (value < (ulong)atcdth.fcrhsa(566))
        {
            // The XOR is applied at most once per stage, after that stage's modulo.
            if (value % (ulong)atcdth.fcrhsa(567) < (ulong)atcdth.fcrhsa(31))
            {
                value ^= (ulong)atcdth.fcrhsa(568);
            }

            var hash = (value % (ulong)atcdth.fcrhsa(569)).ToString(atcdtg.fcrhrx(196405)).GetHashCode();
            if (string.Concat(hash, atcdtg.fcrhrx(196401)).ToArray().Count() < atcdth.fcrhsa(4))
            {
                message = string.Format(atcdtg.fcrhrx(196398), value);
                return atcdth.fcrhsa(0) != 0;
            }
        }

        // Whatever atcdfp.xpcvot returns, along with its message, becomes the result of every
        // earlier stage.
        return atcdfp.xpcvot(value, key, context, out message);
    }
}
