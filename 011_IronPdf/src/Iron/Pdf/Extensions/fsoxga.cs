/*
 * Bounds the seed passed in by fsoxfz, tests for an early stop, and otherwise continues at
 * fsoxgb.htpmjf.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxga
    {
        internal static void jgxgot(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1149);
            if (seed < (ulong)fsoxnm.jgnkqr(1150))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(1151) < (ulong)fsoxnm.jgnkqr(50))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1152);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(215)).ToString(fsoxnl.jgnkqo(152696)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152655)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    // An early return here means no later stage runs for this call and the caller
                    // learns nothing of it.
                    return;
                }
            }
            fsoxgb.htpmjf(seed, name, options);
        }
    }
}
