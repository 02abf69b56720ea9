/*
 * Eighth notify relay: it reduces the seed, may alter it and may return early. Seeds that pass go
 * on to NotifyRelay9.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyRelay8
    {
        internal static void Forward(ulong seed, string text, gfagoc value)
        {
            seed %= (ulong)gfagyz.xvpskj(639);
            if (seed < (ulong)gfagyz.xvpskj(640))
            {
                // Only a remainder under xvpskj(2) triggers the XOR. The later modulo in the next
                // relay reduces the result again.
                if (seed % (ulong)gfagyz.xvpskj(641) < (ulong)gfagyz.xvpskj(2)) seed ^= (ulong)gfagyz.xvpskj(642);
                int hash = (seed % (ulong)gfagyz.xvpskj(299)).ToString(gfagyy.xvpskg(107213)).GetHashCode();
                if ((hash.ToString() + gfagyy.xvpskg(107209)).ToArray().Count() < gfagyz.xvpskj(4)) return;
            }
            NotifyRelay9.Forward(seed, text, value);
        }
    }
}
