/*
 * Ends the chain: shifts value by the current millisecond, builds a string from it and input, and
 * either returns a looked-up boolean through a sticky static flag or delegates to xmuxln.uijtqt.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class xmuxit
    {
        /// <summary>
        /// Once set to true it is never cleared by this method, so every later call here returns
        /// early.
        /// </summary>
        internal static bool otjtxf;

        internal static bool amamew(ulong value, string input)
        {
            // DateTime.Now.Millisecond runs from 0 to 999, so identical inputs can give different
            // values across calls.
            value = (ulong)((long)value + DateTime.Now.Millisecond);
            var text = value.ToString() + string.Format(xmuzql.dmgoay("", 57683), input, value.GetHashCode());
            if (!otjtxf)
                otjtxf = text == value.ToString(xmuzql.dmgoay("", 59996));
            if (otjtxf)
            {
                string.Format(xmuzql.dmgoay("", 60148), value.GetHashCode());
                return xmuzqi.dmgoao(1) != 0;
            }
            return xmuxln.uijtqt(input);
        }
    }
}
