/*
 * Sixth notify relay: it narrows the seed, may XOR it, and may stop the call. Otherwise it
 * forwards to NotifyRelay7 with text and value as received.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyRelay6
    {
        internal static void Forward(ulong seed, string text, gfagoc value)
        {
            seed %= (ulong)gfagyz.xvpskj(631);
            if (seed < (ulong)gfagyz.xvpskj(632))
            {
                if (seed % (ulong)gfagyz.xvpskj(633) < (ulong)gfagyz.xvpskj(5)) seed ^= (ulong)gfagyz.xvpskj(634);
                int hash = (seed % (ulong)gfagyz.xvpskj(207)).ToString(gfagyy.xvpskg(107187)).GetHashCode();
                // When this length test succeeds, the call returns and no later relay or
                // gfagqs.gcsnco runs for this notification.
                if ((hash.ToString() + gfagyy.xvpskg(107151)).ToArray().Count() < gfagyz.xvpskj(4)) return;
            }
            NotifyRelay7.Forward(seed, text, value);
        }
    }
}
