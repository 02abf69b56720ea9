/*
 * Reduces the seed from fsoxge, applies the optional XOR, and either returns or forwards to
 * fsoxgg.xthrkq.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxgf
    {
        internal static void tmjsni(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1166);
            if (seed < (ulong)fsoxnm.jgnkqr(1167))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(1168) < (ulong)fsoxnm.jgnkqr(30))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1169);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(1083)).ToString(fsoxnl.jgnkqo(152824)).GetHashCode();
                // Where string hashes are randomized per process, the hash length and so this
                // early exit can vary between runs of the program.
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152771)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxgg.xthrkq(seed, name, options);
        }
    }
}
