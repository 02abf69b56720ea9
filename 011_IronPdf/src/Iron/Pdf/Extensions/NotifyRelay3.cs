/*
 * Third notify relay: it takes a remainder of the seed, checks it against a threshold, and either
 * returns or forwards to NotifyRelay4.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyRelay3
    {
        internal static void Forward(ulong seed, string text, gfagoc value)
        {
            seed %= (ulong)gfagyz.xvpskj(618);
            if (seed < (ulong)gfagyz.xvpskj(619))
            {
                // The XOR changes the seed only when its remainder falls below xvpskj(67). Seeds
                // that skip the XOR are passed on as reduced.
                if (seed % (ulong)gfagyz.xvpskj(229) < (ulong)gfagyz.xvpskj(67)) seed ^= (ulong)gfagyz.xvpskj(620);
                int hash = (seed % (ulong)gfagyz.xvpskj(621)).ToString(gfagyy.xvpskg(107873)).GetHashCode();
                if ((hash.ToString() + gfagyy.xvpskg(107901)).ToArray().Count() < gfagyz.xvpskj(4)) return;
            }
            NotifyRelay4.Forward(seed, text, value);
        }
    }
}
