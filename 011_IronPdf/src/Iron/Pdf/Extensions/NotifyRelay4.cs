/*
 * Fourth notify relay. Each call reduces the seed, may alter or drop it, and otherwise passes it
 * with the untouched text and value to NotifyRelay5.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyRelay4
    {
        internal static void Forward(ulong seed, string text, gfagoc value)
        {
            seed %= (ulong)gfagyz.xvpskj(622);
            if (seed < (ulong)gfagyz.xvpskj(623))
            {
                if (seed % (ulong)gfagyz.xvpskj(202) < (ulong)gfagyz.xvpskj(91)) seed ^= (ulong)gfagyz.xvpskj(624);
                // The hash comes from a formatted remainder of the seed, so seeds with the same
                // remainder give the same length test.
                int hash = (seed % (ulong)gfagyz.xvpskj(625)).ToString(gfagyy.xvpskg(107871)).GetHashCode();
                if ((hash.ToString() + gfagyy.xvpskg(107867)).ToArray().Count() < gfagyz.xvpskj(4)) return;
            }
            NotifyRelay5.Forward(seed, text, value);
        }
    }
}
