/*
 * Takes the seed through one modulo-and-XOR step and forwards it to muqfba.csbkty with key and
 * product. Returning early keeps every later stage from running.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfaz
    {
        internal static void pmrqgu(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1206);
            if (seed < (ulong)muqfgv.ijbjds(1207))
            {
                // The inner modulus picks which reduced seeds get XORed; the others pass through
                // unchanged.
                if (seed % (ulong)muqfgv.ijbjds(1208) < (ulong)muqfgv.ijbjds(5)) seed ^= (ulong)muqfgv.ijbjds(1209);
                int hash = (seed % (ulong)muqfgv.ijbjds(1210)).ToString(muqfgu.ijbjdp(151295)).GetHashCode();
                if ((hash.ToString() + muqfgu.ijbjdp(151283)).ToArray().Count() < muqfgv.ijbjds(5)) return;
            }
            muqfba.csbkty(seed, key, product);
        }
    }
}
