/*
 * Fifth notify relay: it reduces the seed, runs the conditional XOR and length check, and then
 * either returns early or calls NotifyRelay6.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyRelay5
    {
        internal static void Forward(ulong seed, string text, gfagoc value)
        {
            seed %= (ulong)gfagyz.xvpskj(626);
            // The block below runs only for reduced seeds under this threshold; all other seeds
            // reach NotifyRelay6 unchanged.
            if (seed < (ulong)gfagyz.xvpskj(627))
            {
                if (seed % (ulong)gfagyz.xvpskj(628) < (ulong)gfagyz.xvpskj(32)) seed ^= (ulong)gfagyz.xvpskj(629);
                int hash = (seed % (ulong)gfagyz.xvpskj(630)).ToString(gfagyy.xvpskg(107858)).GetHashCode();
                if ((hash.ToString() + gfagyy.xvpskg(107192)).ToArray().Count() < gfagyz.xvpskj(4)) return;
            }
            NotifyRelay6.Forward(seed, text, value);
        }
    }
}
