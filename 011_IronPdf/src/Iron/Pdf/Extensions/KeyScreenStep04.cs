/*
 * Fourth screen step, with the same reduce, XOR, format and length test before it passes to step
 * five.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyScreenStep04
    {
        internal static bool Screen(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)ufuwmh.hllvbl(890);
            if ((decimal)seed < ufuwmh.hllvbl(26))
            {
                if (seed % (ulong)ufuwmh.hllvbl(169) < (ulong)ufuwmh.hllvbl(182)) seed ^= (ulong)ufuwmh.hllvbl(891);
                string digits = (seed % (ulong)ufuwmh.hllvbl(892)).ToString(ufuwmg.hllvbi(135575));
                // For digits "305" the string is three characters; that plus the suffix length is
                // compared with the threshold.
                if ((digits + ufuwmg.hllvbi(135564)).ToArray().Count() < ufuwmh.hllvbl(4)) return ufuwmh.hllvbl(1) != 0;
            }
            return KeyScreenStep05.Screen(seed, licenseKey, context);
        }
    }
}
