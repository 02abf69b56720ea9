/*
 * Eighth screen step, passing to step nine when its tests don't end the chain.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyScreenStep08
    {
        internal static bool Screen(ulong seed, string licenseKey, ufuwap context)
        {
            // A zero divisor would throw DivideByZeroException here, and nothing in this step
            // catches it, so it would rise to the caller.
            seed %= (ulong)ufuwmh.hllvbl(902);
            if ((decimal)seed < ufuwmh.hllvbl(151))
            {
                if (seed % (ulong)ufuwmh.hllvbl(386) < (ulong)ufuwmh.hllvbl(176)) seed ^= (ulong)ufuwmh.hllvbl(903);
                string digits = (seed % (ulong)ufuwmh.hllvbl(904)).ToString(ufuwmg.hllvbi(159453));
                if ((digits + ufuwmg.hllvbi(159441)).ToArray().Count() < ufuwmh.hllvbl(4)) return ufuwmh.hllvbl(1) != 0;
            }
            return KeyScreenStep09.Screen(seed, licenseKey, context);
        }
    }
}
