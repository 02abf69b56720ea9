/*
 * Last stage of the screen chain: it shifts the seed by the current millisecond, latches a static
 * flag when a built string matches a formatted seed, and otherwise defers to ufuwjt.sbtxzo.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class KeyScreenFinal
    {
        /// <summary>
        /// Shared by all calls; Screen only ever sets it to true, so once latched, every later call
        /// returns at once.
        /// </summary>
        internal static bool tripped;

        internal static bool Screen(ulong seed, string licenseKey, ufuwap context)
        {
            // Millisecond is 0 to 999, so equal inputs can yield different seeds on different
            // calls.
            seed += (ulong)DateTime.Now.Millisecond;
            string combined = seed.ToString() + string.Format(ufuwmg.hllvbi(137005), licenseKey, seed.GetHashCode());
            if (!tripped) tripped = combined == seed.ToString(ufuwmg.hllvbi(136968));
            if (tripped)
            {
                string formatted = string.Format(ufuwmg.hllvbi(136974), seed.GetHashCode());
                formatted = formatted.Substring(ufuwmh.hllvbl(1), formatted.Length - ufuwmh.hllvbl(0));
                return ufuwmh.hllvbl(0) != 0;
            }
            return ufuwjt.sbtxzo(licenseKey, context);
        }
    }
}
