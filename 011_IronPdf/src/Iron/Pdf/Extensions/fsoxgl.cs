/*
 * Continues from fsoxgk with the remainder, XOR and hash-length steps before calling
 * fsoxgm.uiyuhy.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxgl
    {
        internal static void xiumrl(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1193);
            if (seed < (ulong)fsoxnm.jgnkqr(1194))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(1195) < (ulong)fsoxnm.jgnkqr(30))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1196);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(1097)).ToString(fsoxnl.jgnkqo(152873)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152869)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    // Stopping here skips fsoxgm and every stage after it; since the method
                    // returns void, the caller has no result to check.
                    return;
                }
            }
            fsoxgm.uiyuhy(seed, name, options);
        }
    }
}
