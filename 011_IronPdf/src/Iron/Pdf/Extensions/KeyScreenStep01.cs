using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First of ten screen steps: it works like the check chain but with no message, a decimal
    /// comparison and an unhashed digit string, and it falls through to step two.
    /// </summary>
    internal static class KeyScreenStep01
    {
        internal static bool Screen(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)ufuwmh.hllvbl(881);
            if ((decimal)seed < ufuwmh.hllvbl(108))
            {
                if (seed % (ulong)ufuwmh.hllvbl(227) < (ulong)ufuwmh.hllvbl(281)) seed ^= (ulong)ufuwmh.hllvbl(882);
                string digits = (seed % (ulong)ufuwmh.hllvbl(883)).ToString(ufuwmg.hllvbi(135672));
                // Here the formatted digits themselves, not a hash of them, set the length that is
                // tested.
                if ((digits + ufuwmg.hllvbi(135663)).ToArray().Count() < ufuwmh.hllvbl(4)) return ufuwmh.hllvbl(1) != 0;
            }
            return KeyScreenStep02.Screen(seed, licenseKey, context);
        }
    }
}
