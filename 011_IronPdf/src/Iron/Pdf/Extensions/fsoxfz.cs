/*
 * Another link in the void chain, passing the seed from fsoxfy to fsoxga.jgxgot after the usual
 * remainder, XOR and hash-length steps.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxfz
    {
        internal static void tsvnfn(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1146);
            if (seed < (ulong)fsoxnm.jgnkqr(1147))
            {
                // This residue uses a divisor separate from the modulus above, so it picks a
                // subset of the already reduced seeds for the XOR.
                if (seed % (ulong)fsoxnm.jgnkqr(123) < (ulong)fsoxnm.jgnkqr(21))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1148);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(224)).ToString(fsoxnl.jgnkqo(152673)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152703)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxga.jgxgot(seed, name, options);
        }
    }
}
