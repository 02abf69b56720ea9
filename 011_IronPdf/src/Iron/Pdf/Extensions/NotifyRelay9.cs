/*
 * Ninth notify relay: the seed is reduced modulo xvpskj(643), may be adjusted, and may stop the
 * chain. Otherwise NotifyRelay10 gets the call.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyRelay9
    {
        internal static void Forward(ulong seed, string text, gfagoc value)
        {
            seed %= (ulong)gfagyz.xvpskj(643);
            if (seed < (ulong)gfagyz.xvpskj(644))
            {
                if (seed % (ulong)gfagyz.xvpskj(645) < (ulong)gfagyz.xvpskj(19)) seed ^= (ulong)gfagyz.xvpskj(646);
                int hash = (seed % (ulong)gfagyz.xvpskj(647)).ToString(gfagyy.xvpskg(107200)).GetHashCode();
                // A return here drops the notification without any signal, because the method is
                // void and has no out value.
                if ((hash.ToString() + gfagyy.xvpskg(107046)).ToArray().Count() < gfagyz.xvpskj(4)) return;
            }
            NotifyRelay10.Forward(seed, text, value);
        }
    }
}
