/*
 * Cuts the seed down by a looked-up modulus and may XOR it. It then passes the seed with key and
 * product to muqfbe.smsbpk, unless the hash-length test ends the chain.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbd
    {
        internal static void evryto(ulong seed, string key, muqete product)
        {
            // Reducing first keeps seed below the modulus, so the comparisons that follow work on
            // a bounded value.
            seed = seed % (ulong)muqfgv.ijbjds(1223);
            if (seed < (ulong)muqfgv.ijbjds(1224))
            {
                if (seed % (ulong)muqfgv.ijbjds(1225) < (ulong)muqfgv.ijbjds(28)) seed ^= (ulong)muqfgv.ijbjds(1226);
                int hash = (seed % (ulong)muqfgv.ijbjds(984)).ToString(muqfgu.ijbjdp(150855)).GetHashCode();
                if ((hash.ToString() + muqfgu.ijbjdp(150875)).ToArray().Count() < muqfgv.ijbjds(5)) return;
            }
            muqfbe.smsbpk(seed, key, product);
        }
    }
}
