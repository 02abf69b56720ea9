/*
 * Sixth stage: same reduce, optional XOR and length test, followed by a hand-off to atcdfm.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions;

internal static class atcdfl
{
    internal static bool dcbqqc(ulong value, string key, atcdex context, out string message)
    {
        value %= (ulong)atcdth.fcrhsa(555);
        if (value < (ulong)atcdth.fcrhsa(556))
        {
            // The threshold atcdth.fcrhsa(6) is also used by atcdfi, though here the modulus is
            // atcdth.fcrhsa(196).
            if (value % (ulong)atcdth.fcrhsa(196) < (ulong)atcdth.fcrhsa(6))
            {
                value ^= (ulong)atcdth.fcrhsa(557);
            }

            var hash = (value % (ulong)atcdth.fcrhsa(558)).ToString(atcdtg.fcrhrx(195667)).GetHashCode();
            // The count includes the fixed suffix, so the test measures the hash digits plus that
            // suffix.
            if (string.Concat(hash, atcdtg.fcrhrx(195663)).ToArray().Count() < atcdth.fcrhsa(4))
            {
                message = string.Format(atcdtg.fcrhrx(195652), value);
                return atcdth.fcrhsa(0) != 0;
            }
        }

        return atcdfm.haojnn(value, key, context, out message);
    }
}
