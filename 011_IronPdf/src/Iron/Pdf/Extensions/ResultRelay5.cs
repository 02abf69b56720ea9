/*
 * Fifth result relay: the seed is reduced and may be XORed. A short combined string makes it
 * answer here; otherwise ResultRelay6 decides.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class ResultRelay5
    {
        internal static bool Forward(ulong seed, string text, gfagoc value, out string message)
        {
            seed %= (ulong)gfagyz.xvpskj(579);
            if (seed < (ulong)gfagyz.xvpskj(580))
            {
                if (seed % (ulong)gfagyz.xvpskj(321) < (ulong)gfagyz.xvpskj(8)) seed ^= (ulong)gfagyz.xvpskj(581);
                // The hash input is the seed modulo xvpskj(8), so seeds with the same remainder
                // give the same hash text within a process.
                int hash = (seed % (ulong)gfagyz.xvpskj(8)).ToString(gfagyy.xvpskg(107708)).GetHashCode();
                if (string.Concat(hash.ToString(), gfagyy.xvpskg(107704)).ToArray().Count() < gfagyz.xvpskj(4))
                {
                    // The early message is built only from the seed, not from text or value.
                    message = string.Format(gfagyy.xvpskg(107699), seed);
                    message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                    return gfagyz.xvpskj(1) != 0;
                }
            }
            // On fall-through, ResultRelay6 supplies both the result and the assignment of
            // message.
            return ResultRelay6.Forward(seed, text, value, out message);
        }
    }
}
