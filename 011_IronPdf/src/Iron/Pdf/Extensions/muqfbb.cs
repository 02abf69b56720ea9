/*
 * Reduces the seed, maybe XORs it, and hands everything on to muqfbc.dtrrcn unless the length
 * comparison returns first.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbb
    {
        internal static void clxwjr(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1215);
            // Seeds at or above this bound skip the whole block and go straight to forwarding.
            if (seed < (ulong)muqfgv.ijbjds(1216))
            {
                if (seed % (ulong)muqfgv.ijbjds(687) < (ulong)muqfgv.ijbjds(29)) seed ^= (ulong)muqfgv.ijbjds(1217);
                int hash = (seed % (ulong)muqfgv.ijbjds(1218)).ToString(muqfgu.ijbjdp(151210)).GetHashCode();
                if ((hash.ToString() + muqfgu.ijbjdp(151214)).ToArray().Count() < muqfgv.ijbjds(5)) return;
            }
            muqfbc.dtrrcn(seed, key, product);
        }
    }
}
