/*
 * Link from fsoxgd to fsoxgf.tmjsni: remainder, a residue-gated XOR, then the early-stop check on
 * the hashed remainder.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxge
    {
        internal static void vpsjgt(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1163);
            // Seeds below this bound may be XORed and may stop; the others pass through unchanged
            // apart from the remainder.
            if (seed < (ulong)fsoxnm.jgnkqr(1164))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(275) < (ulong)fsoxnm.jgnkqr(51))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(811);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(1165)).ToString(fsoxnl.jgnkqo(152809)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152805)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxgf.tmjsni(seed, name, options);
        }
    }
}
