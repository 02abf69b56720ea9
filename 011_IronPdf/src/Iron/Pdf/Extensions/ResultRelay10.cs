/*
 * Tenth result relay: it reduces the seed and either returns early with a message that formats the
 * seed, or returns ResultRelay11's bool and message.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class ResultRelay10
    {
        internal static bool Forward(ulong seed, string text, gfagoc value, out string message)
        {
            seed %= (ulong)gfagyz.xvpskj(598);
            if (seed < (ulong)gfagyz.xvpskj(599))
            {
                // The seed is XORed only when its remainder is under xvpskj(66); the early-exit
                // message below then shows the changed value.
                if (seed % (ulong)gfagyz.xvpskj(600) < (ulong)gfagyz.xvpskj(66)) seed ^= (ulong)gfagyz.xvpskj(601);
                int hash = (seed % (ulong)gfagyz.xvpskj(602)).ToString(gfagyy.xvpskg(107949)).GetHashCode();
                if (string.Concat(hash.ToString(), gfagyy.xvpskg(107945)).ToArray().Count() < gfagyz.xvpskj(4))
                {
                    // Only this early branch writes message itself; the fall-through path gets it
                    // through the out argument of ResultRelay11.
                    message = string.Format(gfagyy.xvpskg(107915), seed);
                    message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                    // The bool comes from xvpskj(1) != 0, the same expression every relay uses for
                    // its early answer.
                    return gfagyz.xvpskj(1) != 0;
                }
            }
            return ResultRelay11.Forward(seed, text, value, out message);
        }
    }
}
