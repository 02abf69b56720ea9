/*
 * Reduces and possibly XORs the seed before calling muqfbf.gicqtj with the same key and product.
 * The early return is the only way the call stops here.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbe
    {
        internal static void smsbpk(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1227);
            if (seed < (ulong)muqfgv.ijbjds(1228))
            {
                if (seed % (ulong)muqfgv.ijbjds(1229) < (ulong)muqfgv.ijbjds(4)) seed ^= (ulong)muqfgv.ijbjds(1230);
                // Example: a seed of 1000 taken modulo 7 leaves 6, which is formatted, hashed and
                // turned back into decimal text.
                int hash = (seed % (ulong)muqfgv.ijbjds(1231)).ToString(muqfgu.ijbjdp(150869)).GetHashCode();
                if ((hash.ToString() + muqfgu.ijbjdp(150907)).ToArray().Count() < muqfgv.ijbjds(5)) return;
            }
            muqfbf.gicqtj(seed, key, product);
        }
    }
}
