/*
 * Reduces and may XOR the seed before either returning the early flag or deferring to
 * muqfbs.ctkhrx. The boolean that method returns is passed back as this method's own.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbr
    {
        internal static bool ludhov(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1265);
            if ((decimal)seed < muqfgv.ijbjds(13))
            {
                // The inner modulus chooses which residues are XORed; the rest keep their value.
                if (seed % (ulong)muqfgv.ijbjds(116) < (ulong)muqfgv.ijbjds(308)) seed ^= (ulong)muqfgv.ijbjds(1266);
                string digits = (seed % (ulong)muqfgv.ijbjds(1267)).ToString(muqfgu.ijbjdp(150700));
                if ((digits + muqfgu.ijbjdp(150688)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }
            return muqfbs.ctkhrx(seed, key, product);
        }
    }
}
