/*
 * Takes the seed through modulo, threshold and conditional XOR once more, then calls easifn.mlvdkt
 * unless the length check returns first.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifm
    {
        internal static void gfykcz(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1205);
            // Seeds at or above ncmkjp(440) skip both the XOR and the hash check, so they always
            // continue to easifn.
            if (seed < (ulong)easilm.ncmkjp(440))
            {
                if (seed % (ulong)easilm.ncmkjp(1206) < (ulong)easilm.ncmkjp(4))
                {
                    seed ^= (ulong)easilm.ncmkjp(1207);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(218)).ToString(easill.ncmkjm(156907)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(156905)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifn.mlvdkt(seed, licenseKey, product);
        }
    }
}
