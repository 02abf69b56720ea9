/*
 * Reduces the seed and may XOR it before the hand-off to muqfbp.wjmfcj. It returns the early flag
 * or the next method's result.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbo
    {
        internal static bool sdoevp(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1256);
            if ((decimal)seed < muqfgv.ijbjds(125))
            {
                // The XOR can push seed past the modulus just applied, which is why the next
                // method reduces it again first.
                if (seed % (ulong)muqfgv.ijbjds(36) < (ulong)muqfgv.ijbjds(187)) seed ^= (ulong)muqfgv.ijbjds(1257);
                string digits = (seed % (ulong)muqfgv.ijbjds(1258)).ToString(muqfgu.ijbjdp(150572));
                if ((digits + muqfgu.ijbjdp(150560)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }
            return muqfbp.wjmfcj(seed, key, product);
        }
    }
}
