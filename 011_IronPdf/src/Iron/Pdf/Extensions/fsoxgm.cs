/*
 * Reduces the seed from fsoxgl and, unless the hash-length test ends the call, forwards it to
 * fsoxgn.mfalyx.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxgm
    {
        internal static void uiyuhy(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1197);
            if (seed < (ulong)fsoxnm.jgnkqr(1198))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(393) < (ulong)fsoxnm.jgnkqr(4))
                {
                    // XOR with a fixed lookup can raise or lower the seed; the value is only
                    // reduced again by the next stage.
                    seed ^= (ulong)fsoxnm.jgnkqr(1199);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(1200)).ToString(fsoxnl.jgnkqo(152887)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152836)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxgn.mfalyx(seed, name, options);
        }
    }
}
