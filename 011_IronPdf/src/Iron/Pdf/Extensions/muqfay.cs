/*
 * Reduces the seed and maybe XORs it before muqfaz.pmrqgu receives it with key and product. The
 * digit-length test can return first and end the chain.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfay
    {
        internal static void hhiuuq(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1203);
            if (seed < (ulong)muqfgv.ijbjds(453))
            {
                if (seed % (ulong)muqfgv.ijbjds(1204) < (ulong)muqfgv.ijbjds(4)) seed ^= (ulong)muqfgv.ijbjds(1205);
                // The remainder is formatted and then hashed, so only the hash's decimal text
                // reaches the length test, not the formatted remainder.
                int hash = (seed % (ulong)muqfgv.ijbjds(228)).ToString(muqfgu.ijbjdp(151262)).GetHashCode();
                if ((hash.ToString() + muqfgu.ijbjdp(151255)).ToArray().Count() < muqfgv.ijbjds(5)) return;
            }
            muqfaz.pmrqgu(seed, key, product);
        }
    }
}
