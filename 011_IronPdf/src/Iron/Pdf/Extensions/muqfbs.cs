/*
 * Trims the seed by a looked-up modulus and possibly XORs it. It returns either the early flag or
 * whatever muqfbt.arxfgm returns.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbs
    {
        internal static bool ctkhrx(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1268);
            if ((decimal)seed < muqfgv.ijbjds(138))
            {
                if (seed % (ulong)muqfgv.ijbjds(261) < (ulong)muqfgv.ijbjds(39)) seed ^= (ulong)muqfgv.ijbjds(1269);
                // Reducing before formatting bounds the remainder, and with it the length of its
                // text, by the modulus.
                string digits = (seed % (ulong)muqfgv.ijbjds(1270)).ToString(muqfgu.ijbjdp(150362));
                if ((digits + muqfgu.ijbjdp(150366)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }
            return muqfbt.arxfgm(seed, key, product);
        }
    }
}
