/*
 * Reduces the seed by a looked-up modulus and, for some residues, XORs it. It then forwards seed,
 * key and product to muqfbb.clxwjr; the early return is the only other way out.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfba
    {
        internal static void csbkty(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1211);
            if (seed < (ulong)muqfgv.ijbjds(1212))
            {
                if (seed % (ulong)muqfgv.ijbjds(1213) < (ulong)muqfgv.ijbjds(47)) seed ^= (ulong)muqfgv.ijbjds(1214);
                // A negative hash gets a minus sign in its text, one character more than a
                // positive hash with the same digits.
                int hash = (seed % (ulong)muqfgv.ijbjds(272)).ToString(muqfgu.ijbjdp(151180)).GetHashCode();
                if ((hash.ToString() + muqfgu.ijbjdp(151187)).ToArray().Count() < muqfgv.ijbjds(5)) return;
            }
            muqfbb.clxwjr(seed, key, product);
        }
    }
}
