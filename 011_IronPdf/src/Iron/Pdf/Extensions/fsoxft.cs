/*
 * Continues the chain from fsoxfs: it bounds the seed with a remainder, may stop, and otherwise
 * calls fsoxfu.bnvdlf with the possibly XORed seed.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxft
    {
        internal static void wtmder(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1124);
            if (seed < (ulong)fsoxnm.jgnkqr(1125))
            {
                // The XOR is applied only to seeds whose residue falls below the second looked-up
                // bound, and only inside the threshold branch.
                if (seed % (ulong)fsoxnm.jgnkqr(1126) < (ulong)fsoxnm.jgnkqr(50))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1127);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(1038)).ToString(fsoxnl.jgnkqo(152348)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152546)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxfu.bnvdlf(seed, name, options);
        }
    }
}
