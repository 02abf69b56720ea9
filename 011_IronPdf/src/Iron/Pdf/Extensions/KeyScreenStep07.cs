/*
 * Seventh screen step; its early return yields the hllvbl boolean, and otherwise step eight
 * continues.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyScreenStep07
    {
        internal static bool Screen(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)ufuwmh.hllvbl(899);
            // Only reduced seeds under this bound reach the XOR and length test; the others pass
            // on as reduced.
            if ((decimal)seed < ufuwmh.hllvbl(34))
            {
                if (seed % (ulong)ufuwmh.hllvbl(202) < (ulong)ufuwmh.hllvbl(130)) seed ^= (ulong)ufuwmh.hllvbl(900);
                string digits = (seed % (ulong)ufuwmh.hllvbl(901)).ToString(ufuwmg.hllvbi(159245));
                if ((digits + ufuwmg.hllvbi(159233)).ToArray().Count() < ufuwmh.hllvbl(4)) return ufuwmh.hllvbl(1) != 0;
            }
            return KeyScreenStep08.Screen(seed, licenseKey, context);
        }
    }
}
