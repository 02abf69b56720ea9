/*
 * Ninth result relay: it reduces the seed and may XOR it, then either gives a seed-formatted early
 * answer or returns ResultRelay10's bool and message.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class ResultRelay9
    {
        internal static bool Forward(ulong seed, string text, gfagoc value, out string message)
        {
            seed %= (ulong)gfagyz.xvpskj(594);
            if (seed < (ulong)gfagyz.xvpskj(595))
            {
                if (seed % (ulong)gfagyz.xvpskj(596) < (ulong)gfagyz.xvpskj(67)) seed ^= (ulong)gfagyz.xvpskj(597);
                // The remainder modulo xvpskj(2) has only two possible values, so only two hash
                // strings can come from this step.
                int hash = (seed % (ulong)gfagyz.xvpskj(2)).ToString(gfagyy.xvpskg(107596)).GetHashCode();
                if (string.Concat(hash.ToString(), gfagyy.xvpskg(107590)).ToArray().Count() < gfagyz.xvpskj(4))
                {
                    // The message formats the current seed, so it shows the value after this
                    // relay's modulo and any XOR.
                    message = string.Format(gfagyy.xvpskg(107612), seed);
                    message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                    return gfagyz.xvpskj(1) != 0;
                }
            }
            // On this path the bool and message come back from ResultRelay10 and the relays after
            // it.
            return ResultRelay10.Forward(seed, text, value, out message);
        }
    }
}
