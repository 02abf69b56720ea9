/*
 * Sixth screen step, shaped like step five and sharing its comparison bound, forwarding to step
 * seven.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyScreenStep06
    {
        internal static bool Screen(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)ufuwmh.hllvbl(896);
            if ((decimal)seed < ufuwmh.hllvbl(173))
            {
                if (seed % (ulong)ufuwmh.hllvbl(413) < (ulong)ufuwmh.hllvbl(205)) seed ^= (ulong)ufuwmh.hllvbl(897);
                // The remainder, not the full seed, is formatted here; the seed passed on keeps
                // its reduced and possibly XORed value.
                string digits = (seed % (ulong)ufuwmh.hllvbl(898)).ToString(ufuwmg.hllvbi(159293));
                if ((digits + ufuwmg.hllvbi(159281)).ToArray().Count() < ufuwmh.hllvbl(4)) return ufuwmh.hllvbl(1) != 0;
            }
            return KeyScreenStep07.Screen(seed, licenseKey, context);
        }
    }
}
