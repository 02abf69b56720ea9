/*
 * Reduces the seed and maybe XORs it. It then either returns the early flag or forwards seed, key
 * and product to muqfbr.ludhov and returns its answer.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbq
    {
        internal static bool vwjaos(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1262);
            if ((decimal)seed < muqfgv.ijbjds(153))
            {
                if (seed % (ulong)muqfgv.ijbjds(207) < (ulong)muqfgv.ijbjds(183)) seed ^= (ulong)muqfgv.ijbjds(1263);
                string digits = (seed % (ulong)muqfgv.ijbjds(1264)).ToString(muqfgu.ijbjdp(150774));
                // ToArray().Count() is the string length, measured after the suffix is appended.
                if ((digits + muqfgu.ijbjdp(150666)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }
            return muqfbr.ludhov(seed, key, product);
        }
    }
}
