/*
 * Reduces the seed and may XOR it. It either ends with the early flag or returns the decision of
 * muqfby.vghvxb for the same key and product.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbx
    {
        internal static bool pctijd(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1283);
            if ((decimal)seed < muqfgv.ijbjds(144))
            {
                if (seed % (ulong)muqfgv.ijbjds(19) < (ulong)muqfgv.ijbjds(53)) seed ^= (ulong)muqfgv.ijbjds(1284);
                // The remainder is formatted with a looked-up format string, so the text length
                // depends on that format as well as on the value.
                string digits = (seed % (ulong)muqfgv.ijbjds(1285)).ToString(muqfgu.ijbjdp(150422));
                if ((digits + muqfgu.ijbjdp(150442)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }
            return muqfby.vghvxb(seed, key, product);
        }
    }
}
