/*
 * One link of the void chain: the seed is reduced, maybe XORed, then checked for an early stop
 * before fsoxft.wtmder runs.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxfs
    {
        internal static void xcgbxl(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1120);
            if (seed < (ulong)fsoxnm.jgnkqr(1121))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(1122) < (ulong)fsoxnm.jgnkqr(4))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1123);
                }
                // Only the remainder's formatted text is hashed, so seeds sharing a remainder take
                // the same branch within one process.
                var hash = (seed % (ulong)fsoxnm.jgnkqr(674)).ToString(fsoxnl.jgnkqo(152383)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152374)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxft.wtmder(seed, name, options);
        }
    }
}
