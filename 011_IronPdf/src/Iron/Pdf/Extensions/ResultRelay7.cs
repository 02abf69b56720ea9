/*
 * Seventh result relay: it reduces the seed, may XOR it, and may answer early. Otherwise it
 * returns whatever ResultRelay8 yields.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class ResultRelay7
    {
        internal static bool Forward(ulong seed, string text, gfagoc value, out string message)
        {
            seed %= (ulong)gfagyz.xvpskj(587);
            // The early answer needs a reduced seed below xvpskj(588). Other seeds pass on
            // unchanged apart from the modulo.
            if (seed < (ulong)gfagyz.xvpskj(588))
            {
                if (seed % (ulong)gfagyz.xvpskj(111) < (ulong)gfagyz.xvpskj(8)) seed ^= (ulong)gfagyz.xvpskj(589);
                int hash = (seed % (ulong)gfagyz.xvpskj(380)).ToString(gfagyy.xvpskg(107578)).GetHashCode();
                if (string.Concat(hash.ToString(), gfagyy.xvpskg(107575)).ToArray().Count() < gfagyz.xvpskj(4))
                {
                    // message reflects the seed after the modulo and any XOR, so it reports this
                    // relay's seed state.
                    message = string.Format(gfagyy.xvpskg(107534), seed);
                    message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                    return gfagyz.xvpskj(1) != 0;
                }
            }
            // The out message is forwarded by reference to ResultRelay8, so this path leaves its
            // assignment to the later relays.
            return ResultRelay8.Forward(seed, text, value, out message);
        }
    }
}
