/*
 * Eighth result relay: it narrows the seed with a remainder. It then answers early with a seed
 * message or returns ResultRelay9's bool and message.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class ResultRelay8
    {
        internal static bool Forward(ulong seed, string text, gfagoc value, out string message)
        {
            seed %= (ulong)gfagyz.xvpskj(590);
            if (seed < (ulong)gfagyz.xvpskj(591))
            {
                // The XOR applies when this remainder is below xvpskj(10); ResultRelay9 receives
                // the result.
                if (seed % (ulong)gfagyz.xvpskj(285) < (ulong)gfagyz.xvpskj(10)) seed ^= (ulong)gfagyz.xvpskj(592);
                int hash = (seed % (ulong)gfagyz.xvpskj(593)).ToString(gfagyy.xvpskg(107547)).GetHashCode();
                if (string.Concat(hash.ToString(), gfagyy.xvpskg(107538)).ToArray().Count() < gfagyz.xvpskj(4))
                {
                    // The early path is the only place this relay assigns message directly.
                    message = string.Format(gfagyy.xvpskg(107629), seed);
                    message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                    return gfagyz.xvpskj(1) != 0;
                }
            }
            // Seeds that pass the length test go to ResultRelay9, which reduces them again by its
            // own divisor.
            return ResultRelay9.Forward(seed, text, value, out message);
        }
    }
}
