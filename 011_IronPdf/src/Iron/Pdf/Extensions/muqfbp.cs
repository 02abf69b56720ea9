/*
 * Reduces the seed and sometimes XORs it. It returns the looked-up flag if the length test fires
 * early, otherwise the result of muqfbq.vwjaos for the same key and product.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbp
    {
        internal static bool wjmfcj(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1259);
            // Seeds not below this bound skip straight to the next method.
            if ((decimal)seed < muqfgv.ijbjds(123))
            {
                if (seed % (ulong)muqfgv.ijbjds(201) < (ulong)muqfgv.ijbjds(29)) seed ^= (ulong)muqfgv.ijbjds(1260);
                string digits = (seed % (ulong)muqfgv.ijbjds(1261)).ToString(muqfgu.ijbjdp(150744));
                if ((digits + muqfgu.ijbjdp(150748)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }
            return muqfbq.vwjaos(seed, key, product);
        }
    }
}
