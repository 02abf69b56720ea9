/*
 * Eleventh result relay: the seed is narrowed and may be XORed. The method then either returns a
 * seed-based message or passes through ResultRelay12's result.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class ResultRelay11
    {
        internal static bool Forward(ulong seed, string text, gfagoc value, out string message)
        {
            seed %= (ulong)gfagyz.xvpskj(603);
            // Seeds at or above this threshold skip the early answer and reach ResultRelay12 as
            // reduced, without the XOR.
            if (seed < (ulong)gfagyz.xvpskj(604))
            {
                if (seed % (ulong)gfagyz.xvpskj(605) < (ulong)gfagyz.xvpskj(91)) seed ^= (ulong)gfagyz.xvpskj(606);
                int hash = (seed % (ulong)gfagyz.xvpskj(607)).ToString(gfagyy.xvpskg(107928)).GetHashCode();
                if (string.Concat(hash.ToString(), gfagyy.xvpskg(107924)).ToArray().Count() < gfagyz.xvpskj(4))
                {
                    // The formatted message carries the seed value current at this point, after
                    // the modulo and any XOR.
                    message = string.Format(gfagyy.xvpskg(108015), seed);
                    message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                    return gfagyz.xvpskj(1) != 0;
                }
            }
            // ResultRelay12 adds the current millisecond to this seed, so the seed passed on here
            // varies from call to call.
            return ResultRelay12.Forward(seed, text, value, out message);
        }
    }
}
