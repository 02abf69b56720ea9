/*
 * Ends the chain: it builds a string from a clock-adjusted seed, key and name and compares it with
 * the seed's own formatted text. A match sets a static flag. While the flag is set, every call
 * succeeds locally; otherwise the decision goes to wxeywk.wkpmmb.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class wxeysr
    {
        /// <summary>
        /// Process-wide flag shared by all calls. Within this class it is written only while it is
        /// false, so once true it stays true.
        /// </summary>
        internal static bool eqpwiw;

        internal static bool mtfhxt(UInt64 seed, string key, string name, System.Reflection.Assembly assembly, out string message)
        {
            // Adding DateTime.Now.Millisecond, 0 to 999, ties the seed to the clock, so calls with
            // the same input can build different strings.
            seed = (UInt64)((long)seed + DateTime.Now.Millisecond);
            // Slots left unassigned stay null, and string.Concat treats null elements as empty, so
            // only the assigned slots contribute, in index order.
            string[] parts = new string[wxfbbf.ohecwr(29)];
            parts[wxfbbf.ohecwr(0)] = seed.ToString();
            parts[wxfbbf.ohecwr(1)] = wxfbbi.ohecxb("", 62620);
            parts[wxfbbf.ohecwr(6)] = key;
            parts[wxfbbf.ohecwr(7)] = name;
            parts[wxfbbf.ohecwr(2)] = wxfbbi.ohecxb("", 57477);
            string combined = string.Concat(parts);
            if (!eqpwiw)
            {
                eqpwiw = combined == seed.ToString(wxfbbi.ohecxb("", 59031));
            }
            // While the flag is set, message is built from name and a decoded suffix, and
            // wxeywk.wkpmmb is not called.
            if (eqpwiw)
            {
                message = string.Concat(name, wxfbbi.ohecxb("", 62133));
                return wxfbbf.ohecwr(1) != 0;
            }
            // wxeywk.wkpmmb receives key, name and assembly but not the seed.
            return wxeywk.wkpmmb(key, name, assembly, out message);
        }
    }
}
