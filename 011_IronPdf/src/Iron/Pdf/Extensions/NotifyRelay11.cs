/*
 * Applies a remainder, an optional XOR and a length test to the seed. It either returns quietly or
 * hands the seed, text and value on to NotifyRelay12.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyRelay11
    {
        internal static void Forward(ulong seed, string text, gfagoc value)
        {
            // ulong % throws DivideByZeroException if the divisor is zero, so each xvpskj divisor
            // used here must be nonzero.
            seed %= (ulong)gfagyz.xvpskj(651);
            if (seed < (ulong)gfagyz.xvpskj(652))
            {
                if (seed % (ulong)gfagyz.xvpskj(653) < (ulong)gfagyz.xvpskj(4)) seed ^= (ulong)gfagyz.xvpskj(654);
                int hash = (seed % (ulong)gfagyz.xvpskj(655)).ToString(gfagyy.xvpskg(107036)).GetHashCode();
                if ((hash.ToString() + gfagyy.xvpskg(107032)).ToArray().Count() < gfagyz.xvpskj(4)) return;
            }
            NotifyRelay12.Forward(seed, text, value);
        }
    }
}
