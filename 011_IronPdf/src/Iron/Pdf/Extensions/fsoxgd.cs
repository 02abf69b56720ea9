/*
 * Continues from fsoxgc with the same pattern and hands the seed to fsoxge.vpsjgt unless the
 * hash-length test ends the call.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxgd
    {
        internal static void iioyty(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1160);
            if (seed < (ulong)fsoxnm.jgnkqr(1161))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(412) < (ulong)fsoxnm.jgnkqr(51))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1162);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(169)).ToString(fsoxnl.jgnkqo(152586)).GetHashCode();
                // Because the test compares a length, only the number of characters in the hash
                // text matters, not its digits.
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152577)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxge.vpsjgt(seed, name, options);
        }
    }
}
