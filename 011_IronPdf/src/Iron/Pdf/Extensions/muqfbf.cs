/*
 * Passes seed, key and product on to muqfbg.jxuqey after one reduce-and-XOR step, unless the
 * digit-length test returns early and ends the chain.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class muqfbf
    {
        internal static void gicqtj(ulong seed, string key, muqete product)
        {
            seed = seed % (ulong)muqfgv.ijbjds(1232);
            // Only this branch can return early; larger seeds always reach the forwarding call.
            if (seed < (ulong)muqfgv.ijbjds(1233))
            {
                if (seed % (ulong)muqfgv.ijbjds(160) < (ulong)muqfgv.ijbjds(2)) seed ^= (ulong)muqfgv.ijbjds(1234);
                int hash = (seed % (ulong)muqfgv.ijbjds(695)).ToString(muqfgu.ijbjdp(150896)).GetHashCode();
                if ((hash.ToString() + muqfgu.ijbjdp(150793)).ToArray().Count() < muqfgv.ijbjds(5)) return;
            }
            muqfbg.jxuqey(seed, key, product);
        }
    }
}
