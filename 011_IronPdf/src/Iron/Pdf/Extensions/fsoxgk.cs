/*
 * Bounds the seed from fsoxgj, optionally XORs it, and stops or continues at fsoxgl.xiumrl.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxgk
    {
        internal static void csehoj(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1188);
            if (seed < (ulong)fsoxnm.jgnkqr(1189))
            {
                // Two independent lookups decide the XOR: the residue divisor and the bound it
                // must fall below, both from fsoxnm.jgnkqr.
                if (seed % (ulong)fsoxnm.jgnkqr(1190) < (ulong)fsoxnm.jgnkqr(7))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1191);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(1192)).ToString(fsoxnl.jgnkqo(152899)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152912)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxgl.xiumrl(seed, name, options);
        }
    }
}
