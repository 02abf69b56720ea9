/*
 * Reduces the seed and may XOR it, then either returns the early-exit result or defers to
 * muqfbm.gmqnac with key and product, passing its answer back unchanged.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbl
    {
        internal static bool hfdpff(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1247);
            if ((decimal)seed < muqfgv.ijbjds(98))
            {
                if (seed % (ulong)muqfgv.ijbjds(166) < (ulong)muqfgv.ijbjds(290)) seed ^= (ulong)muqfgv.ijbjds(1248);
                string digits = (seed % (ulong)muqfgv.ijbjds(1249)).ToString(muqfgu.ijbjdp(150972));
                // The early result is true exactly when the value looked up for index 1 is
                // nonzero.
                if ((digits + muqfgu.ijbjdp(150965)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }
            return muqfbm.gmqnac(seed, key, product);
        }
    }
}
