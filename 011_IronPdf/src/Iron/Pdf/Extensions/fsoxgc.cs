/*
 * Reduces the seed received from fsoxgb, may flip some of its bits, and stops or calls
 * fsoxgd.iioyty.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxgc
    {
        internal static void nqjloy(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1156);
            if (seed < (ulong)fsoxnm.jgnkqr(1157))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(1158) < (ulong)fsoxnm.jgnkqr(13))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1159);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(108)).ToString(fsoxnl.jgnkqo(152613)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152627)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            // The seed forwarded is this stage's reduced and possibly XORed value, not the value
            // received, so each stage sees the previous stage's output.
            fsoxgd.iioyty(seed, name, options);
        }
    }
}
