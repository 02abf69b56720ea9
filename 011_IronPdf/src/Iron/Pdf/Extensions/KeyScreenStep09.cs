/*
 * Ninth screen step; it shares its comparison bound with step one and forwards to step ten.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyScreenStep09
    {
        internal static bool Screen(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)ufuwmh.hllvbl(905);
            if ((decimal)seed < ufuwmh.hllvbl(108))
            {
                if (seed % (ulong)ufuwmh.hllvbl(154) < (ulong)ufuwmh.hllvbl(224)) seed ^= (ulong)ufuwmh.hllvbl(906);
                // The digits are formatted from the remainder with an hllvbi format, so their
                // length depends on both.
                string digits = (seed % (ulong)ufuwmh.hllvbl(907)).ToString(ufuwmg.hllvbi(137057));
                if ((digits + ufuwmg.hllvbi(137054)).ToArray().Count() < ufuwmh.hllvbl(4)) return ufuwmh.hllvbl(1) != 0;
            }
            return KeyScreenStep10.Screen(seed, licenseKey, context);
        }
    }
}
