/*
 * Trims and maybe XORs the seed, then returns the looked-up early flag or passes the call to
 * muqfbx.pctijd and returns its result.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbw
    {
        internal static bool afdyoe(ulong seed, string key, muqete product)
        {
            // An exception here, such as DivideByZeroException, propagates to the caller instead
            // of producing a result.
            seed = seed % (ulong)muqfgv.ijbjds(1280);
            if ((decimal)seed < muqfgv.ijbjds(140))
            {
                if (seed % (ulong)muqfgv.ijbjds(82) < (ulong)muqfgv.ijbjds(189)) seed ^= (ulong)muqfgv.ijbjds(1281);
                string digits = (seed % (ulong)muqfgv.ijbjds(1282)).ToString(muqfgu.ijbjdp(150521));
                if ((digits + muqfgu.ijbjdp(150525)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }
            return muqfbx.pctijd(seed, key, product);
        }
    }
}
