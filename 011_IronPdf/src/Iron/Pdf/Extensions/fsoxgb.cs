/*
 * Stage between fsoxga and fsoxgc.nqjloy applying the shared remainder, conditional XOR and
 * hash-length test.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxgb
    {
        internal static void htpmjf(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1153);
            if (seed < (ulong)fsoxnm.jgnkqr(1002))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(357) < (ulong)fsoxnm.jgnkqr(34))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1154);
                }
                // The hashed value is a second remainder of the possibly XORed seed, not the seed
                // itself, so the hash input is bounded by that second divisor.
                var hash = (seed % (ulong)fsoxnm.jgnkqr(1155)).ToString(fsoxnl.jgnkqo(152663)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152659)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxgc.nqjloy(seed, name, options);
        }
    }
}
