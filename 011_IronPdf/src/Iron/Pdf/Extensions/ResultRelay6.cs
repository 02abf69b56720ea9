/*
 * Sixth result relay: it reduces and may XOR the seed. Then it either returns a seed-based message
 * or defers to ResultRelay7 for the bool and message.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class ResultRelay6
    {
        internal static bool Forward(ulong seed, string text, gfagoc value, out string message)
        {
            seed %= (ulong)gfagyz.xvpskj(582);
            if (seed < (ulong)gfagyz.xvpskj(583))
            {
                // Only a remainder below xvpskj(10) triggers the XOR, which changes the seed used
                // by every later relay.
                if (seed % (ulong)gfagyz.xvpskj(584) < (ulong)gfagyz.xvpskj(10)) seed ^= (ulong)gfagyz.xvpskj(585);
                int hash = (seed % (ulong)gfagyz.xvpskj(586)).ToString(gfagyy.xvpskg(107671)).GetHashCode();
                // ToArray().Count() gives the same number as Length: the characters of the hash
                // text plus the appended string.
                if (string.Concat(hash.ToString(), gfagyy.xvpskg(107752)).ToArray().Count() < gfagyz.xvpskj(4))
                {
                    message = string.Format(gfagyy.xvpskg(107747), seed);
                    message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                    // Every early exit here returns the same flag, xvpskj(1) != 0, together with
                    // the seed message.
                    return gfagyz.xvpskj(1) != 0;
                }
            }
            return ResultRelay7.Forward(seed, text, value, out message);
        }
    }
}
