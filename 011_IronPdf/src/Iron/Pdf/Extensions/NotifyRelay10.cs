/*
 * Narrows the seed with a remainder and may stop the chain early; otherwise it forwards the seed,
 * which the XOR step may have changed, to NotifyRelay11.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyRelay10
    {
        internal static void Forward(ulong seed, string text, gfagoc value)
        {
            seed %= (ulong)gfagyz.xvpskj(648);
            if (seed < (ulong)gfagyz.xvpskj(649))
            {
                // The XOR runs only when this second remainder is below xvpskj(8). The changed
                // seed is what every later relay receives.
                if (seed % (ulong)gfagyz.xvpskj(95) < (ulong)gfagyz.xvpskj(8)) seed ^= (ulong)gfagyz.xvpskj(650);
                int hash = (seed % (ulong)gfagyz.xvpskj(119)).ToString(gfagyy.xvpskg(107070)).GetHashCode();
                if ((hash.ToString() + gfagyy.xvpskg(107066)).ToArray().Count() < gfagyz.xvpskj(4)) return;
            }
            NotifyRelay11.Forward(seed, text, value);
        }
    }
}
