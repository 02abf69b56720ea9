/*
 * Third screen step; it sees the seed exactly as step two left it.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyScreenStep03
    {
        internal static bool Screen(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)ufuwmh.hllvbl(887);
            if ((decimal)seed < ufuwmh.hllvbl(150))
            {
                // Whether the XOR applies depends only on the seed's remainder by this divisor, so
                // equal remainders always take the same path.
                if (seed % (ulong)ufuwmh.hllvbl(224) < (ulong)ufuwmh.hllvbl(88)) seed ^= (ulong)ufuwmh.hllvbl(888);
                string digits = (seed % (ulong)ufuwmh.hllvbl(889)).ToString(ufuwmg.hllvbi(135596));
                if ((digits + ufuwmg.hllvbi(135584)).ToArray().Count() < ufuwmh.hllvbl(4)) return ufuwmh.hllvbl(1) != 0;
            }
            return KeyScreenStep04.Screen(seed, licenseKey, context);
        }
    }
}
