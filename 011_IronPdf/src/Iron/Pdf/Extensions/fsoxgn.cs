/*
 * Reduces the seed from fsoxgm, may XOR it and stop, and otherwise calls fsoxgo.shiaik with the
 * seed, name and options.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxgn
    {
        internal static void mfalyx(ulong seed, string name, fsowzc options)
        {
            // The name and options pass through every stage of this void chain untouched; only the
            // seed changes from stage to stage.
            seed %= (ulong)fsoxnm.jgnkqr(1201);
            if (seed < (ulong)fsoxnm.jgnkqr(1202))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(1203) < (ulong)fsoxnm.jgnkqr(49))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1204);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(665)).ToString(fsoxnl.jgnkqo(152859)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(153087)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxgo.shiaik(seed, name, options);
        }
    }
}
