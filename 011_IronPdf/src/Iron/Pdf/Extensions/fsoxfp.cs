/*
 * First stage of the void chain started by fsoxfo.ftaqgj: it reduces the seed, may return early,
 * and otherwise forwards the reduced seed to fsoxfq.xaydpu.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxfp
    {
        internal static void dsjxli(ulong seed, string name, fsowzc options)
        {
            // After this step the seed lies between 0 and the modulus minus 1; a zero modulus
            // would throw DivideByZeroException.
            seed %= (ulong)fsoxnm.jgnkqr(1111);
            if (seed < (ulong)fsoxnm.jgnkqr(1112))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(717) < (ulong)fsoxnm.jgnkqr(21))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1113);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(187)).ToString(fsoxnl.jgnkqo(152194)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152431)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxfq.xaydpu(seed, name, options);
        }
    }
}
