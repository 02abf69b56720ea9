/*
 * Reduces the seed and may XOR it. It then either returns early with a looked-up flag or returns
 * whatever muqfbl.hfdpff decides for key and product.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbk
    {
        internal static bool skbcmv(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1244);
            // Comparing as decimal keeps a negative looked-up bound from wrapping to a huge
            // unsigned value, as the (ulong) casts would.
            if ((decimal)seed < muqfgv.ijbjds(134))
            {
                if (seed % (ulong)muqfgv.ijbjds(138) < (ulong)muqfgv.ijbjds(191)) seed ^= (ulong)muqfgv.ijbjds(1245);
                string digits = (seed % (ulong)muqfgv.ijbjds(1246)).ToString(muqfgu.ijbjdp(151015));
                if ((digits + muqfgu.ijbjdp(150915)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }
            return muqfbl.hfdpff(seed, key, product);
        }
    }
}
