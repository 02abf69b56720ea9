/*
 * Reduces the seed, perhaps XORs it, and passes it with key and product to muqfbi.maylnp. The
 * length test can return first and end the chain before that call.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbh
    {
        internal static void uakofd(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1239);
            if (seed < (ulong)muqfgv.ijbjds(1240))
            {
                if (seed % (ulong)muqfgv.ijbjds(948) < (ulong)muqfgv.ijbjds(47)) seed ^= (ulong)muqfgv.ijbjds(1241);
                int hash = (seed % (ulong)muqfgv.ijbjds(1242)).ToString(muqfgu.ijbjdp(150822)).GetHashCode();
                // Same test as in the other forwarding methods, split across lines: the decimal
                // hash text plus a suffix is measured against a looked-up bound.
                if ((hash.ToString() + muqfgu.ijbjdp(150839))
                    .ToArray().Count() < muqfgv.ijbjds(5))
                    return;
            }

            muqfbi.maylnp(seed, key, product);
        }
    }
}
