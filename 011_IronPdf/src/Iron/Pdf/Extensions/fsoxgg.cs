/*
 * Stage after fsoxgf that narrows, possibly XORs and hash-tests the seed before calling
 * fsoxgh.kcwqhr.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxgg
    {
        internal static void xthrkq(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1170);
            if (seed < (ulong)fsoxnm.jgnkqr(1171))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(1172) < (ulong)fsoxnm.jgnkqr(5))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1173);
                }
                // The format string passed to ToString shapes the text that is hashed, so changing
                // it changes which seeds stop here.
                var hash = (seed % (ulong)fsoxnm.jgnkqr(1174)).ToString(fsoxnl.jgnkqo(152789)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152738)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxgh.kcwqhr(seed, name, options);
        }
    }
}
