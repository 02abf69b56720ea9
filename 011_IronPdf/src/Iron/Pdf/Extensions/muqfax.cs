/*
 * Reduces and possibly XORs the seed, then forwards it with key and product to muqfay.hhiuuq. Only
 * seeds below the second looked-up value can take the early exit.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfax
    {
        internal static void fsccxj(ulong seed, string key, muqete product)
        {
            // A zero modulus here would throw DivideByZeroException before any forwarding.
            seed = seed % (ulong)muqfgv.ijbjds(1201);
            if (seed < (ulong)muqfgv.ijbjds(730))
            {
                if (seed % (ulong)muqfgv.ijbjds(256) < (ulong)muqfgv.ijbjds(4)) seed ^= (ulong)muqfgv.ijbjds(1202);
                int hash = (seed % (ulong)muqfgv.ijbjds(592)).ToString(muqfgu.ijbjdp(151091)).GetHashCode();
                if ((hash.ToString() + muqfgu.ijbjdp(151238)).ToArray().Count() < muqfgv.ijbjds(5)) return;
            }
            muqfay.hhiuuq(seed, key, product);
        }
    }
}
