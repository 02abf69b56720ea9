/*
 * Fourth result relay: it applies a modulo, a conditional XOR and a length test. It then returns
 * either a seed-formatted message or ResultRelay5's answer.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class ResultRelay4
    {
        internal static bool Forward(ulong seed, string text, gfagoc value, out string message)
        {
            seed %= (ulong)gfagyz.xvpskj(574);
            // Seeds not below xvpskj(575) skip the XOR and the test and keep their reduced value
            // for ResultRelay5.
            if (seed < (ulong)gfagyz.xvpskj(575))
            {
                if (seed % (ulong)gfagyz.xvpskj(576) < (ulong)gfagyz.xvpskj(10)) seed ^= (ulong)gfagyz.xvpskj(577);
                int hash = (seed % (ulong)gfagyz.xvpskj(578)).ToString(gfagyy.xvpskg(108304)).GetHashCode();
                if (string.Concat(hash.ToString(), gfagyy.xvpskg(108384)).ToArray().Count() < gfagyz.xvpskj(4))
                {
                    // The message formats the seed after any XOR, so it reflects the seed this
                    // relay holds, not the one it was given.
                    message = string.Format(gfagyy.xvpskg(108411), seed);
                    message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                    return gfagyz.xvpskj(1) != 0;
                }
            }
            // Both the bool and message on this path are whatever ResultRelay5 and the relays
            // after it return.
            return ResultRelay5.Forward(seed, text, value, out message);
        }
    }
}
