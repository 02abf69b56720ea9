/*
 * Link between fsoxfu and fsoxfw.mfovdh that applies the shared pattern: remainder, conditional
 * XOR, hash-length check, then forward.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxfv
    {
        internal static void itmpus(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1132);
            if (seed < (ulong)fsoxnm.jgnkqr(1133))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(219) < (ulong)fsoxnm.jgnkqr(13))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1134);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(136)).ToString(fsoxnl.jgnkqo(152534)).GetHashCode();
                // The character count is the hash's digits and sign plus the appended string's
                // length, so a negative hash adds one character.
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152510)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxfw.mfovdh(seed, name, options);
        }
    }
}
