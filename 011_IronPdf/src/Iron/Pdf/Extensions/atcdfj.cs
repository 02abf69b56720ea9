/*
 * Fourth stage: it applies its own modulus, bound and XOR constant and forwards to atcdfk, while
 * key and context ride along unused.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions;

internal static class atcdfj
{
    internal static bool yemtym(ulong value, string key, atcdex context, out string message)
    {
        value %= (ulong)atcdth.fcrhsa(546);
        if (value < (ulong)atcdth.fcrhsa(547))
        {
            // The XOR applies only when the remainder modulo atcdth.fcrhsa(182) is under the
            // atcdth.fcrhsa(52) threshold.
            if (value % (ulong)atcdth.fcrhsa(182) < (ulong)atcdth.fcrhsa(52))
            {
                value ^= (ulong)atcdth.fcrhsa(548);
            }

            var hash = (value % (ulong)atcdth.fcrhsa(549)).ToString(atcdtg.fcrhrx(195643)).GetHashCode();
            // A short hash string ends the whole chain here.
            if (string.Concat(hash, atcdtg.fcrhrx(195639)).ToArray().Count() < atcdth.fcrhsa(4))
            {
                message = string.Format(atcdtg.fcrhrx(195620), value);
                return atcdth.fcrhsa(0) != 0;
            }
        }

        return atcdfk.pxolyp(value, key, context, out message);
    }
}
