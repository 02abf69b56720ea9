/*
 * Second stage of the flag-returning chain, fed by fsoxfl.cikrup: it reduces and possibly XORs the
 * seed, may end with a formatted message, and otherwise passes on to fsoxfn.knaijz.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxfm
    {
        internal static bool xtkayi(ulong seed, string name, fsowzc options, out string message)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1107);
            if (seed < (ulong)fsoxnm.jgnkqr(1108))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(279) < (ulong)fsoxnm.jgnkqr(21))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1109);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(48)).ToString(fsoxnl.jgnkqo(152319)).GetHashCode();
                // String hash codes are randomized per process on .NET Core, so whether this early
                // exit fires can change between runs.
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152267)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    message = string.Format(fsoxnl.jgnkqo(152258), seed);
                    message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1));
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            return fsoxfn.knaijz(seed, name, options, out message);
        }
    }
}
