/*
 * Second result relay: it reduces the seed from ResultRelay1, may return early with a seed-based
 * message, and otherwise returns ResultRelay3's bool and message.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class ResultRelay2
    {
        internal static bool Forward(ulong seed, string text, gfagoc value, out string message)
        {
            seed %= (ulong)gfagyz.xvpskj(564);
            if (seed < (ulong)gfagyz.xvpskj(565))
            {
                // The XOR applies only when this remainder is below xvpskj(19), and it changes the
                // seed shown in any early message.
                if (seed % (ulong)gfagyz.xvpskj(566) < (ulong)gfagyz.xvpskj(19)) seed ^= (ulong)gfagyz.xvpskj(567);
                int hash = (seed % (ulong)gfagyz.xvpskj(568)).ToString(gfagyy.xvpskg(108049)).GetHashCode();
                // This is the character count of the hash text (1 to 11 characters) plus the
                // appended string; if it is under xvpskj(4), the relay answers here.
                if (string.Concat(hash.ToString(), gfagyy.xvpskg(108461)).ToArray().Count() < gfagyz.xvpskj(4))
                {
                    message = string.Format(gfagyy.xvpskg(108452), seed);
                    message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                    // The early result is xvpskj(1) != 0 and does not depend on text or value.
                    return gfagyz.xvpskj(1) != 0;
                }
            }
            return ResultRelay3.Forward(seed, text, value, out message);
        }
    }
}
