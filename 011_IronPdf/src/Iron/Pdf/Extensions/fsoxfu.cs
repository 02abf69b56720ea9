/*
 * Reduces the seed handed on by fsoxft, runs the hash-length test that may end the chain, and
 * forwards to fsoxfv.itmpus.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxfu
    {
        internal static void bnvdlf(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1128);
            // Seeds at or above this threshold skip the XOR and the early stop and go straight to
            // the next stage.
            if (seed < (ulong)fsoxnm.jgnkqr(1129))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(643) < (ulong)fsoxnm.jgnkqr(21))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1130);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(1131)).ToString(fsoxnl.jgnkqo(152569)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152560)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxfv.itmpus(seed, name, options);
        }
    }
}
