/*
 * Reduces the seed from fsoxfp, flips bits in it for some residues, and either ends the chain or
 * passes it on to fsoxfr.punmcw.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxfq
    {
        internal static void xaydpu(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1114);
            if (seed < (ulong)fsoxnm.jgnkqr(1115))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(1116) < (ulong)fsoxnm.jgnkqr(13))
                {
                    // The XOR runs after the threshold test, so the value passed on may exceed
                    // this stage's modulus; the next stage reduces it again.
                    seed ^= (ulong)fsoxnm.jgnkqr(596);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(978)).ToString(fsoxnl.jgnkqo(152421)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152444)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxfr.punmcw(seed, name, options);
        }
    }
}
