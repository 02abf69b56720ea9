/*
 * Last relay of the notify chain: it reduces the seed and runs the same early-exit test. A seed
 * that gets through goes to gfagqs.gcsnco with text and value.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyRelay14
    {
        internal static void Forward(ulong seed, string text, gfagoc value)
        {
            seed %= (ulong)gfagyz.xvpskj(664);
            if (seed < (ulong)gfagyz.xvpskj(665))
            {
                if (seed % (ulong)gfagyz.xvpskj(666) < (ulong)gfagyz.xvpskj(32)) seed ^= (ulong)gfagyz.xvpskj(667);
                int hash = (seed % (ulong)gfagyz.xvpskj(668)).ToString(gfagyy.xvpskg(107436)).GetHashCode();
                // Returning here means gfagqs.gcsnco is not called for this notification, and no
                // result or error reports that.
                if ((hash.ToString() + gfagyy.xvpskg(107432)).ToArray().Count() < gfagyz.xvpskj(4)) return;
            }
            gfagqs.gcsnco(seed, text, value);
        }
    }
}
