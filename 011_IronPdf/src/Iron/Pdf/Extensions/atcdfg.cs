/*
 * First stage of a chain: it reduces the value, may XOR it, and tests a hashed string's length,
 * then either fails with a message or passes the new value, the unchanged key and the context to
 * atcdfh.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions;

internal static class atcdfg
{
    internal static bool atlclv(ulong value, string key, atcdex context, out string message)
    {
        // Only results below the atcdth.fcrhsa(535) bound get the extra test.
        value %= (ulong)atcdth.fcrhsa(534);
        if (value < (ulong)atcdth.fcrhsa(535))
        {
            if (value % (ulong)atcdth.fcrhsa(536) < (ulong)atcdth.fcrhsa(21))
            {
                value ^= (ulong)atcdth.fcrhsa(537);
            }

            var hash = (value % (ulong)atcdth.fcrhsa(34)).ToString(atcdtg.fcrhrx(196031)).GetHashCode();
            if (string.Concat(hash, atcdtg.fcrhrx(196026)).ToArray().Count() < atcdth.fcrhsa(4))
            {
                message = string.Format(atcdtg.fcrhrx(196013), value);
                return atcdth.fcrhsa(0) != 0;
            }
        }

        return atcdfh.wuakcv(value, key, context, out message);
    }
}
