/*
 * Takes the seed from fsoxgg through the same remainder, XOR and hash-length steps, then continues
 * at fsoxgi.soqvve.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxgh
    {
        internal static void kcwqhr(ulong seed, string name, fsowzc options)
        {
            seed %= (ulong)fsoxnm.jgnkqr(1175);
            // The XOR below runs only for seeds under this bound, so larger reduced seeds reach
            // the next stage as plain remainders.
            if (seed < (ulong)fsoxnm.jgnkqr(1176))
            {
                if (seed % (ulong)fsoxnm.jgnkqr(1177) < (ulong)fsoxnm.jgnkqr(49))
                {
                    seed ^= (ulong)fsoxnm.jgnkqr(1178);
                }
                var hash = (seed % (ulong)fsoxnm.jgnkqr(195)).ToString(fsoxnl.jgnkqo(152760)).GetHashCode();
                if (string.Concat(hash.ToString(), fsoxnl.jgnkqo(152719)).ToArray().Count() < fsoxnm.jgnkqr(4))
                {
                    return;
                }
            }
            fsoxgi.soqvve(seed, name, options);
        }
    }
}
