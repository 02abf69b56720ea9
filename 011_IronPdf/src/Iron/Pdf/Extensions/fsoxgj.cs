/*
 * Link between fsoxgi and fsoxgk.csehoj following the chain's shared pattern of remainder,
 * conditional XOR and early stop.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxgj
    {
        internal static void fkbshy(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1183);
            if (seed < (ulong)fsoxnm.jgnkqr(1184))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(1185) < (ulong)fsoxnm.jgnkqr(5))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1186);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(1187)).ToString(fsoxnl.jgnkqo(152933)).GetHashCode();
                // An int hash prints as at most 11 characters, such as -2147483648, which caps the
                // count compared here at 11 plus the appended string's length.
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152944)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxgk.csehoj(seed, name, options);
        }
    }
}
