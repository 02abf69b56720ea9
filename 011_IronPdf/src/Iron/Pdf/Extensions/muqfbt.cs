/*
 * Reduces the seed and perhaps XORs it, then returns the early-exit flag or the answer of
 * muqfbu.nqvxsf for the unchanged key and product.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbt
    {
        internal static bool arxfgm(ulong seed, string key, muqete product)
        {
            // After this step seed is below the modulus, so the next comparison works on a bounded
            // value.
            seed = seed % (ulong)muqfgv.ijbjds(1271);
            if ((decimal)seed < muqfgv.ijbjds(170))
            {
                if (seed % (ulong)muqfgv.ijbjds(187) < (ulong)muqfgv.ijbjds(172)) seed ^= (ulong)muqfgv.ijbjds(1272);
                string digits = (seed % (ulong)muqfgv.ijbjds(1273)).ToString(muqfgu.ijbjdp(150387));
                if ((digits + muqfgu.ijbjdp(150391)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }
            return muqfbu.nqvxsf(seed, key, product);
        }
    }
}
