/*
 * Reduces the seed from fsoxgh, may XOR it, and either ends the call or passes it to
 * fsoxgj.fkbshy.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxgi
    {
        internal static void soqvve(ulong seed, string name, fsowzc options)
        {
            // Whatever the incoming seed, after this line it is smaller than the looked-up
            // modulus, which bounds every later step in this stage.
            seed %= (ulong)fsoxnm.jgnkqr(1179);
            if (seed < (ulong)fsoxnm.jgnkqr(1180))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(1181) < (ulong)fsoxnm.jgnkqr(30))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1182);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(139)).ToString(fsoxnl.jgnkqo(152728)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152724)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxgj.fkbshy(seed, name, options);
        }
    }
}
