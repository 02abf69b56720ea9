/*
 * Performs the chain's last comparison: it offsets the value by the current millisecond, joins it
 * with key, name and fixed strings, and compares the result with a formatted form of the value. A
 * match is cached in a static flag, and while the flag is set, calls return true with a message
 * built from name. Otherwise the decision goes to xmuxln.uijtqs.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class xmuxkm
    {
        internal static bool matched;

        internal static bool rqtmye(ulong value, string key, string name, Assembly assembly, out string message)
        {
            // Millisecond is 0 to 999, so a value of 1000 at millisecond 250 becomes 1250. In the
            // default unchecked context the casts wrap instead of throwing.
            long adjusted = (long)value + DateTime.Now.Millisecond;
            value = (ulong)adjusted;

            string[] parts = new string[xmuzqi.dmgoao(27)];
            parts[xmuzqi.dmgoao(0)] = value.ToString();
            parts[xmuzqi.dmgoao(1)] = xmuzql.dmgoay("", 59973);
            parts[xmuzqi.dmgoao(3)] = key;
            parts[xmuzqi.dmgoao(4)] = name;
            parts[xmuzqi.dmgoao(14)] = xmuzql.dmgoay("", 57553);

            string combined = string.Concat(parts);

            // This method writes the flag only while it is false and never clears it, so one match
            // lasts for later calls.
            if (!matched)
                matched = combined == value.ToString(xmuzql.dmgoay("", 59789));

            if (matched)
            {
                message = string.Concat(name, xmuzql.dmgoay("", 61946));
                return xmuzqi.dmgoao(1) != 0;
            }
            return xmuxln.uijtqs(key, name, assembly, out message);
        }
    }
}
