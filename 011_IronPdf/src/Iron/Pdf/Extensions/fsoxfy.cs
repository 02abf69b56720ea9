/*
 * Reduces the seed from fsoxfx, possibly XORs it, and either returns or forwards it to
 * fsoxfz.tsvnfn.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxfy
    {
        internal static void ydjkfk(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1142);
            // The threshold is looked up separately from the modulus; if it is not below the
            // modulus, every reduced seed enters this branch.
            if (seed < (ulong)fsoxnm.jgnkqr(980))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(1143) < (ulong)fsoxnm.jgnkqr(5))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1144);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(1145)).ToString(fsoxnl.jgnkqo(152478)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152681)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxfz.tsvnfn(seed, name, options);
        }
    }
}
