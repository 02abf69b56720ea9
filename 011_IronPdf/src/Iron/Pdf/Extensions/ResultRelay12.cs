/*
 * Last result relay: it shifts the seed by the clock and tests a combined string against the
 * formatted seed. It then answers from value or delegates to gfagxg.qwiiqr.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class ResultRelay12
    {
        internal static bool Forward(ulong seed, string text, gfagoc value, out string message)
        {
            // DateTime.Now.Millisecond is 0 to 999, and ulong addition wraps silently unless
            // checked.
            seed += (ulong)DateTime.Now.Millisecond;
            string combined = seed.ToString() + string.Format(gfagyy.xvpskg(107972), text, value);
            // matched is static and latches: once one call sets it, every later call on any thread
            // takes the value branch without comparing.
            if (!matched) matched = combined == seed.ToString(gfagyy.xvpskg(107984));
            if (matched)
            {
                message = string.Format(gfagyy.xvpskg(107822), value);
                message.Substring(gfagyz.xvpskj(1), message.Length - gfagyz.xvpskj(0));
                return gfagyz.xvpskj(0) != 0;
            }
            return gfagxg.qwiiqr(text, value, out message);
        }
        internal static bool matched = false;
    }
}
