/*
 * Second notify relay: it reduces the seed from NotifyRelay1, may XOR it, and may stop. Otherwise
 * the call continues to NotifyRelay3.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyRelay2
    {
        internal static void Forward(ulong seed, string text, gfagoc value)
        {
            seed %= (ulong)gfagyz.xvpskj(613);
            if (seed < (ulong)gfagyz.xvpskj(614))
            {
                if (seed % (ulong)gfagyz.xvpskj(615) < (ulong)gfagyz.xvpskj(32)) seed ^= (ulong)gfagyz.xvpskj(616);
                int hash = (seed % (ulong)gfagyz.xvpskj(617)).ToString(gfagyy.xvpskg(107776)).GetHashCode();
                // ToArray().Count() counts characters, so this compares the combined string's
                // length with xvpskj(4); an early return drops the notification.
                if ((hash.ToString() + gfagyy.xvpskg(107878)).ToArray().Count() < gfagyz.xvpskj(4)) return;
            }
            NotifyRelay3.Forward(seed, text, value);
        }
    }
}
