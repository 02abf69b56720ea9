/*
 * Adds the current millisecond to the seed, builds a string around the key and updates a static
 * flag. While the flag stays clear, it hands key and product to muqfci.bitsqw.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbi
    {

        internal static bool hmebjn;
        internal static void maylnp(ulong seed, string key, muqete product)
        {
            // Millisecond runs from 0 to 999, so the seed can differ from call to call; ulong
            // addition wraps rather than throwing in an unchecked context.
            seed += (ulong)System.DateTime.Now.Millisecond;
            string text = (seed.ToString() + muqfgu.ijbjdp(150988) + key + muqfgu.ijbjdp(150981));
            // Once hmebjn becomes true nothing here resets it, so every later call returns before
            // muqfci.bitsqw.
            if (!hmebjn) hmebjn = text == seed.ToString(muqfgu.ijbjdp(151011));
            if (hmebjn) return;
            muqfci.bitsqw(key, product);
        }
    }
}
