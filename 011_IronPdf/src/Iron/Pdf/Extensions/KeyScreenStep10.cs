/*
 * Tenth and last reducing screen step; whatever seed survives goes to KeyScreenFinal.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyScreenStep10
    {
        internal static bool Screen(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)ufuwmh.hllvbl(908);
            if ((decimal)seed < ufuwmh.hllvbl(17))
            {
                if (seed % (ulong)ufuwmh.hllvbl(222) < (ulong)ufuwmh.hllvbl(183)) seed ^= (ulong)ufuwmh.hllvbl(909);
                string digits = (seed % (ulong)ufuwmh.hllvbl(910)).ToString(ufuwmg.hllvbi(137037));
                if ((digits + ufuwmg.hllvbi(137025)).ToArray().Count() < ufuwmh.hllvbl(4)) return ufuwmh.hllvbl(1) != 0;
            }
            // KeyScreenFinal adds the current millisecond, so the seed it works with can vary
            // between calls even for equal input.
            return KeyScreenFinal.Screen(seed, licenseKey, context);
        }
    }
}
