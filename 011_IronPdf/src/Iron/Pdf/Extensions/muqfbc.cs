/*
 * Reduces the seed and forwards it with key and product to muqfbd.evryto. Between those steps a
 * conditional XOR and an early-return test may alter or stop the flow.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbc
    {
        internal static void dtrrcn(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1219);
            if (seed < (ulong)muqfgv.ijbjds(1220))
            {
                if (seed % (ulong)muqfgv.ijbjds(26) < (ulong)muqfgv.ijbjds(28)) seed ^= (ulong)muqfgv.ijbjds(1221);
                int hash = (seed % (ulong)muqfgv.ijbjds(1222)).ToString(muqfgu.ijbjdp(151225)).GetHashCode();
                // Returning here means no later stage, muqfbd included, sees this call.
                if ((hash.ToString() + muqfgu.ijbjdp(150860)).ToArray().Count() < muqfgv.ijbjds(5)) return;
            }
            muqfbd.evryto(seed, key, product);
        }
    }
}
