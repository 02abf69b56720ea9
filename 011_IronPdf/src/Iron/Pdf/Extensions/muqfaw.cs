/*
 * Reduces the seed, perhaps XORs it, and sends it on to muqfax.fsccxj with the untouched key and
 * product. An early return stops the call here, so no later stage runs.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfaw
    {
        internal static void wbwgow(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1196);
            if (seed < (ulong)muqfgv.ijbjds(1197))
            {
                if (seed % (ulong)muqfgv.ijbjds(1198) < (ulong)muqfgv.ijbjds(39)) seed ^= (ulong)muqfgv.ijbjds(1199);
                int hash = (seed % (ulong)muqfgv.ijbjds(1200)).ToString(muqfgu.ijbjdp(151085)).GetHashCode();
                // Count() on the character array equals the string's length, so this compares the
                // concatenated length with a looked-up bound.
                if ((hash.ToString() + muqfgu.ijbjdp(151073)).ToArray().Count() < muqfgv.ijbjds(5)) return;
            }
            muqfax.fsccxj(seed, key, product);
        }
    }
}
