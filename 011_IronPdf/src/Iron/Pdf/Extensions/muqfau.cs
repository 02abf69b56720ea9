/*
 * Reduces the seed modulo a looked-up value and sometimes flips its bits with XOR. Unless an early
 * return fires, it hands seed, key and product unchanged to muqfav.bptrmb.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfau
    {
        internal static void ubaakm(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1188);
            if (seed < (ulong)muqfgv.ijbjds(1189))
            {
                if (seed % (ulong)muqfgv.ijbjds(1190) < (ulong)muqfgv.ijbjds(4)) seed ^= (ulong)muqfgv.ijbjds(1191);
                // The hash comes from string.GetHashCode, which .NET Core randomizes per process,
                // so this value and its digit count can change between runs.
                int hash = (seed % (ulong)muqfgv.ijbjds(203)).ToString(muqfgu.ijbjdp(151137)).GetHashCode();
                if ((hash.ToString() + muqfgu.ijbjdp(151156)).ToArray().Count() < muqfgv.ijbjds(5)) return;
            }
            muqfav.bptrmb(seed, key, product);
        }
    }
}
