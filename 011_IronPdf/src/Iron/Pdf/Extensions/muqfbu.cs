/*
 * Reduces the seed and maybe XORs it. The method returns either the looked-up flag or the result
 * muqfbv.yaqulf gives for key and product.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbu
    {
        internal static bool nqvxsf(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1274);
            if ((decimal)seed < muqfgv.ijbjds(10))
            {
                // Only seeds inside the guarded range reach this XOR.
                if (seed % (ulong)muqfgv.ijbjds(146) < (ulong)muqfgv.ijbjds(205)) seed ^= (ulong)muqfgv.ijbjds(1275);
                string digits = (seed % (ulong)muqfgv.ijbjds(1276)).ToString(muqfgu.ijbjdp(150312));
                if ((digits + muqfgu.ijbjdp(150316)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }
            return muqfbv.yaqulf(seed, key, product);
        }
    }
}
