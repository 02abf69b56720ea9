/*
 * Reduces the seed and either ends the call or forwards seed, text and value to NotifyRelay14; no
 * state is kept between calls.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyRelay13
    {
        internal static void Forward(ulong seed, string text, gfagoc value)
        {
            seed %= (ulong)gfagyz.xvpskj(659);
            // A reduced seed at or above this threshold skips the whole block and is forwarded
            // exactly as reduced, with no early return possible.
            if (seed < (ulong)gfagyz.xvpskj(660))
            {
                if (seed % (ulong)gfagyz.xvpskj(661) < (ulong)gfagyz.xvpskj(32)) seed ^= (ulong)gfagyz.xvpskj(662);
                int hash = (seed % (ulong)gfagyz.xvpskj(663)).ToString(gfagyy.xvpskg(107121)).GetHashCode();
                if ((hash.ToString() + gfagyy.xvpskg(107085)).ToArray().Count() < gfagyz.xvpskj(4)) return;
            }
            NotifyRelay14.Forward(seed, text, value);
        }
    }
}
