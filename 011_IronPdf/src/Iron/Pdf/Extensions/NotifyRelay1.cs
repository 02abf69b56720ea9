/*
 * Reduces the incoming seed, may end the call early, and otherwise passes the possibly adjusted
 * seed to NotifyRelay2; text and value are never touched.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyRelay1
    {
        internal static void Forward(ulong seed, string text, gfagoc value)
        {
            seed %= (ulong)gfagyz.xvpskj(609);
            if (seed < (ulong)gfagyz.xvpskj(610))
            {
                if (seed % (ulong)gfagyz.xvpskj(471) < (ulong)gfagyz.xvpskj(2)) seed ^= (ulong)gfagyz.xvpskj(611);
                int hash = (seed % (ulong)gfagyz.xvpskj(612)).ToString(gfagyy.xvpskg(107789)).GetHashCode();
                // Ends the chain silently when the hash's decimal text (1 to 11 characters, e.g.
                // -2147483648) plus the appended string is shorter than xvpskj(4).
                if ((hash.ToString() + gfagyy.xvpskg(107785)).ToArray().Count() < gfagyz.xvpskj(4)) return;
            }
            NotifyRelay2.Forward(seed, text, value);
        }
    }
}
