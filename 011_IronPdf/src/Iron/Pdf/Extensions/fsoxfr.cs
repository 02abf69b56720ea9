/*
 * Same reduce, test and forward step as its neighbours, taking the seed from fsoxfq and handing it
 * to fsoxfs.xcgbxl.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxfr
    {
        internal static void punmcw(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1117);
            if (seed < (ulong)fsoxnm.jgnkqr(1118))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(985) < (ulong)fsoxnm.jgnkqr(21))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1119);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(213)).ToString(fsoxnl.jgnkqo(152389)).GetHashCode();
                // Returning here ends the whole remaining chain, since nothing past this stage is
                // called and no value is reported back.
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152385)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxfs.xcgbxl(seed, name, options);
        }
    }
}
