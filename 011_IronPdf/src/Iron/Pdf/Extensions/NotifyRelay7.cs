/*
 * Seventh notify relay: the seed is reduced, may be XORed, and may end the chain. Otherwise
 * NotifyRelay8 continues with the same text and value.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyRelay7
    {
        internal static void Forward(ulong seed, string text, gfagoc value)
        {
            seed %= (ulong)gfagyz.xvpskj(635);
            if (seed < (ulong)gfagyz.xvpskj(636))
            {
                // The XOR is applied only when this remainder is below xvpskj(19). It changes only
                // the seed and never the text or value.
                if (seed % (ulong)gfagyz.xvpskj(95) < (ulong)gfagyz.xvpskj(19)) seed ^= (ulong)gfagyz.xvpskj(637);
                int hash = (seed % (ulong)gfagyz.xvpskj(638)).ToString(gfagyy.xvpskg(107246)).GetHashCode();
                if ((hash.ToString() + gfagyy.xvpskg(107242)).ToArray().Count() < gfagyz.xvpskj(4)) return;
            }
            NotifyRelay8.Forward(seed, text, value);
        }
    }
}
