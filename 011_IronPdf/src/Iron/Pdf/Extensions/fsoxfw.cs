/*
 * Takes the seed from fsoxfv, reduces and may XOR it, and stops or continues to fsoxfx.jkvkdu.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxfw
    {
        internal static void mfovdh(ulong seed, string name, fsowzc options)
        {
            // Every stage reduces again on entry, so the seed arriving here is brought back under
            // this stage's own modulus first.
            seed %= (ulong)fsoxnm.jgnkqr(1135);
            if (seed < (ulong)fsoxnm.jgnkqr(1136))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(338) < (ulong)fsoxnm.jgnkqr(13))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1137);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(459)).ToString(fsoxnl.jgnkqo(152502)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152461)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxfx.jkvkdu(seed, name, options);
        }
    }
}
