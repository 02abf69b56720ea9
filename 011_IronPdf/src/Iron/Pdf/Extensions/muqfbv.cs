/*
 * Reduces and conditionally XORs the seed. It then returns either the early flag or whatever
 * muqfbw.afdyoe decides, without touching key or product.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbv
    {
        internal static bool yaqulf(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1277);
            if ((decimal)seed < muqfgv.ijbjds(19))
            {
                if (seed % (ulong)muqfgv.ijbjds(389) < (ulong)muqfgv.ijbjds(129)) seed ^= (ulong)muqfgv.ijbjds(1278);
                string digits = (seed % (ulong)muqfgv.ijbjds(1279)).ToString(muqfgu.ijbjdp(150464));
                // The key never enters this test; only the text built from the seed is measured.
                if ((digits + muqfgu.ijbjdp(150468)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }
            return muqfbw.afdyoe(seed, key, product);
        }
    }
}
