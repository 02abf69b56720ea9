/*
 * Cuts the seed down by a modulus and possibly XORs it. It then passes the seed with key and
 * product to muqfaw.wbwgow, unless the length test returns first.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfav
    {
        internal static void bptrmb(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1192);
            if (seed < (ulong)muqfgv.ijbjds(1193))
            {
                // The XOR can lift seed above the modulus just applied; the next stage reduces it
                // again.
                if (seed % (ulong)muqfgv.ijbjds(6) < (ulong)muqfgv.ijbjds(28)) seed ^= (ulong)muqfgv.ijbjds(1194);
                int hash = (seed % (ulong)muqfgv.ijbjds(1195)).ToString(muqfgu.ijbjdp(151053)).GetHashCode();
                if ((hash.ToString() + muqfgu.ijbjdp(151066)).ToArray().Count() < muqfgv.ijbjds(5)) return;
            }
            muqfaw.wbwgow(seed, key, product);
        }
    }
}
