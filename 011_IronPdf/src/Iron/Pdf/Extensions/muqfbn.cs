/*
 * Reduces and possibly XORs the seed, then returns either the early-exit flag or the verdict of
 * muqfbo.sdoevp for the same key and product.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbn
    {
        internal static bool iolfum(ulong seed, string key, muqete product)
        {
            // A zero modulus would throw DivideByZeroException, which muqfbj.gildyp turns into a
            // LicensingException when the call comes from there.
            seed = seed % (ulong)muqfgv.ijbjds(1253);
            if ((decimal)seed < muqfgv.ijbjds(16))
            {
                if (seed % (ulong)muqfgv.ijbjds(372) < (ulong)muqfgv.ijbjds(46)) seed ^= (ulong)muqfgv.ijbjds(1254);
                string digits = (seed % (ulong)muqfgv.ijbjds(1255)).ToString(muqfgu.ijbjdp(150643));
                if ((digits + muqfgu.ijbjdp(150536)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }
            return muqfbo.sdoevp(seed, key, product);
        }
    }
}
