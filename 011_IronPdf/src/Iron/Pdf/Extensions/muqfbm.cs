/*
 * Cuts the seed down and perhaps XORs it. It returns a looked-up flag on the early path, or
 * muqfbn.iolfum's result otherwise.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbm
    {
        internal static bool gmqnac(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1250);
            if ((decimal)seed < muqfgv.ijbjds(180))
            {
                if (seed % (ulong)muqfgv.ijbjds(224) < (ulong)muqfgv.ijbjds(209)) seed ^= (ulong)muqfgv.ijbjds(1251);
                // Unlike the void methods, the formatted remainder is measured directly rather
                // than hashed, so its length depends only on the remainder and the format.
                string digits = (seed % (ulong)muqfgv.ijbjds(1252)).ToString(muqfgu.ijbjdp(150616));
                if ((digits + muqfgu.ijbjdp(150638)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }
            return muqfbn.iolfum(seed, key, product);
        }
    }
}
