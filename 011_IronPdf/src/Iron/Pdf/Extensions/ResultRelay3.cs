/*
 * Third result relay: it narrows the seed and may answer directly. Otherwise the bool and out
 * message come back from ResultRelay4.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class ResultRelay3
    {
        internal static bool Forward(ulong seed, string text, gfagoc value, out string message)
        {
            seed %= (ulong)gfagyz.xvpskj(569);
            // The early-answer block is reachable only when the reduced seed is below xvpskj(570).
            // Larger seeds fall straight through.
            if (seed < (ulong)gfagyz.xvpskj(570))
            {
                if (seed % (ulong)gfagyz.xvpskj(571) < (ulong)gfagyz.xvpskj(10)) seed ^= (ulong)gfagyz.xvpskj(572);
                int hash = (seed % (ulong)gfagyz.xvpskj(573)).ToString(gfagyy.xvpskg(108469)).GetHashCode();
                if (string.Concat(hash.ToString(), gfagyy.xvpskg(108419)).ToArray().Count() < gfagyz.xvpskj(4))
                {
                    // message gets its value from the seed, so two calls whose seeds reduce alike
                    // produce the same text.
                    message = string.Format(gfagyy.xvpskg(108442), seed);
                    message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                    return gfagyz.xvpskj(1) != 0;
                }
            }
            // The out argument is passed straight through, so message is always assigned by the
            // time this method returns.
            return ResultRelay4.Forward(seed, text, value, out message);
        }
    }
}
