/*
 * Stage after fsoxfw that narrows the seed by remainder, checks a hash-derived length and
 * otherwise calls fsoxfy.ydjkfk.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxfx
    {
        internal static void jkvkdu(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1138);
            if (seed < (ulong)fsoxnm.jgnkqr(1139))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(167) < (ulong)fsoxnm.jgnkqr(7))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1140);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(1141)).ToString(fsoxnl.jgnkqo(152455)).GetHashCode();
                // ToArray then Count yields the combined string's Length in UTF-16 chars; the
                // characters themselves are never inspected.
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152453)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxfy.ydjkfk(seed, name, options);
        }
    }
}
