/*
 * Runs one stage of a seeded check that yields a flag and a message: it reduces the seed, may stop
 * early with a seed-formatted message, and otherwise hands the reduced seed to fsoxfm.xtkayi.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxfl
    {
        internal static bool cikrup(ulong seed, string name, fsowzc options, out string message)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1104);
            if (seed < (ulong)fsoxnm.jgnkqr(1105))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(522) < (ulong)fsoxnm.jgnkqr(5))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1106);
                }
                // An int's text is 1 to 11 characters long, so the count tested next is that
                // length plus the length of the appended string.
                var hash = (seed % (ulong)fsoxnm.jgnkqr(743)).ToString(fsoxnl.jgnkqo(152098)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152077)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    message = string.Format(fsoxnl.jgnkqo(152067), seed);
                    message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1));
                    return fsoxnm.jgnkqr(0) != 0;
                }
            }
            return fsoxfm.xtkayi(seed, name, options, out message);
        }
    }
}
