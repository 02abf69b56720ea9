/*
 * Second screen step, forwarding the reduced seed to step three unless its length test returns
 * early.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyScreenStep02
    {
        internal static bool Screen(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)ufuwmh.hllvbl(884);
            // The seed is widened to decimal for this comparison, so the bound is compared
            // numerically without a ulong cast.
            if ((decimal)seed < ufuwmh.hllvbl(124))
            {
                if (seed % (ulong)ufuwmh.hllvbl(151) < (ulong)ufuwmh.hllvbl(319)) seed ^= (ulong)ufuwmh.hllvbl(885);
                string digits = (seed % (ulong)ufuwmh.hllvbl(886)).ToString(ufuwmg.hllvbi(135634));
                if ((digits + ufuwmg.hllvbi(135638)).ToArray().Count() < ufuwmh.hllvbl(4)) return ufuwmh.hllvbl(1) != 0;
            }
            return KeyScreenStep03.Screen(seed, licenseKey, context);
        }
    }
}
