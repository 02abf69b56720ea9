/*
 * Reduces and perhaps XORs the seed. It then either returns the early-exit flag or forwards seed,
 * key and product to muqfbz.qnvtkg and returns its answer.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfby
    {
        internal static bool vghvxb(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1286);
            // Seeds at or above this bound bypass the early exit and always reach muqfbz.qnvtkg.
            if ((decimal)seed < muqfgv.ijbjds(3))
            {
                if (seed % (ulong)muqfgv.ijbjds(110) < (ulong)muqfgv.ijbjds(181)) seed ^= (ulong)muqfgv.ijbjds(1287);
                string digits = (seed % (ulong)muqfgv.ijbjds(1288)).ToString(muqfgu.ijbjdp(150750));
                if ((digits + muqfgu.ijbjdp(150755)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }
            return muqfbz.qnvtkg(seed, key, product);
        }
    }
}
