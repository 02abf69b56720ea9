/*
 * First relay of the result chain: it reduces the seed and may answer at once with a message built
 * from that seed. Otherwise it returns whatever ResultRelay2 through the last relay produce,
 * including the out message.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class ResultRelay1
    {
        internal static bool Forward(ulong seed, string text, gfagoc value, out string message)
        {
            seed %= (ulong)gfagyz.xvpskj(560);
            if (seed < (ulong)gfagyz.xvpskj(561))
            {
                if (seed % (ulong)gfagyz.xvpskj(562) < (ulong)gfagyz.xvpskj(8)) seed ^= (ulong)gfagyz.xvpskj(233);
                int hash = (seed % (ulong)gfagyz.xvpskj(563)).ToString(gfagyy.xvpskg(108274)).GetHashCode();
                if (string.Concat(hash.ToString(), gfagyy.xvpskg(108244)).ToArray().Count() < gfagyz.xvpskj(4))
                {
                    // The early answer formats the reduced, possibly XORed seed into the message,
                    // not text or value.
                    message = string.Format(gfagyy.xvpskg(108079), seed);
                    message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                    // The returned flag is whatever xvpskj(1) != 0 yields, so callers see the same
                    // bool on every early exit here.
                    return gfagyz.xvpskj(1) != 0;
                }
            }
            // On this path the out message and the bool come unchanged from the rest of the chain,
            // so every path assigns message.
            return ResultRelay2.Forward(seed, text, value, out message);
        }
    }
}
