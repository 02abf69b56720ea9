/*
 * Reduces the seed, XORs it for some residues, and forwards it to muqfbh.uakofd with key and
 * product unchanged, unless the hash-length check returns first.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbg
    {
        internal static void jxuqey(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1235);
            if (seed < (ulong)muqfgv.ijbjds(1236))
            {
                if (seed % (ulong)muqfgv.ijbjds(99) < (ulong)muqfgv.ijbjds(47)) seed ^= (ulong)muqfgv.ijbjds(1237);
                // A remainder is at most the modulus minus one, so the value being formatted is
                // bounded before hashing.
                int hash = (seed % (ulong)muqfgv.ijbjds(1238)).ToString(muqfgu.ijbjdp(150800)).GetHashCode();
                if ((hash.ToString() + muqfgu.ijbjdp(150804)).ToArray().Count() < muqfgv.ijbjds(5)) return;
            }
            muqfbh.uakofd(seed, key, product);
        }
    }
}
