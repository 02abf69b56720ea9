/*
 * Fifth screen step; it yields only a boolean and no message, so callers learn pass or fail and
 * nothing more.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyScreenStep05
    {
        internal static bool Screen(ulong seed, string licenseKey, ufuwap context)
        {
            // Reducing first keeps the seed below this divisor for every test that follows in this
            // step.
            seed %= (ulong)ufuwmh.hllvbl(893);
            if ((decimal)seed < ufuwmh.hllvbl(173))
            {
                if (seed % (ulong)ufuwmh.hllvbl(27) < (ulong)ufuwmh.hllvbl(212)) seed ^= (ulong)ufuwmh.hllvbl(894);
                string digits = (seed % (ulong)ufuwmh.hllvbl(895)).ToString(ufuwmg.hllvbi(159334));
                if ((digits + ufuwmg.hllvbi(159310)).ToArray().Count() < ufuwmh.hllvbl(4)) return ufuwmh.hllvbl(1) != 0;
            }
            return KeyScreenStep06.Screen(seed, licenseKey, context);
        }
    }
}
