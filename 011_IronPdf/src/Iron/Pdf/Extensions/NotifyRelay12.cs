/*
 * Takes a remainder of the seed. If the result is below a threshold, it may flip bits and may stop
 * the chain; otherwise NotifyRelay13 gets the call.
 */
global using System;
global using System.Reflection;
global using System.Linq;
global using System.Collections.Generic;
global using System.Runtime.InteropServices;
global using System.Runtime.Serialization;
namespace Iron.Pdf.Extensions
{
    internal static class NotifyRelay12
    {
        internal static void Forward(ulong seed, string text, gfagoc value)
        {
            seed %= (ulong)gfagyz.xvpskj(656);
            if (seed < (ulong)gfagyz.xvpskj(657))
            {
                if (seed % (ulong)gfagyz.xvpskj(357) < (ulong)gfagyz.xvpskj(4)) seed ^= (ulong)gfagyz.xvpskj(658);
                // Only the length of hash's decimal form matters below; its sign adds one
                // character, so negative hashes make the concatenation longer.
                int hash = (seed % (ulong)gfagyz.xvpskj(303)).ToString(gfagyy.xvpskg(107027)).GetHashCode();
                if ((hash.ToString() + gfagyy.xvpskg(107129)).ToArray().Count() < gfagyz.xvpskj(4)) return;
            }
            NotifyRelay13.Forward(seed, text, value);
        }
    }
}
