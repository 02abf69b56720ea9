/*
 * Continues the boolean chain. It either returns the fixed result easilm.ncmkjp(1) != 0 or returns
 * whatever easiga.bpcudx decides for the reduced seed.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifz
    {
        internal static bool ynmlfc(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1249);
            if ((decimal)seed < easilm.ncmkjp(112))
            {
                if (seed % (ulong)easilm.ncmkjp(158) < (ulong)easilm.ncmkjp(279))
                {
                    seed ^= (ulong)easilm.ncmkjp(1250);
                }
                string text = (seed % (ulong)easilm.ncmkjp(1251)).ToString(easill.ncmkjm(158471));
                // An early return here decides the result for easifx without running any later
                // step in the chain.
                if ((text + easill.ncmkjm(158443)).ToArray().Count() < easilm.ncmkjp(5)) return easilm.ncmkjp(1) != 0;
            }
            return easiga.bpcudx(seed, licenseKey, product);
        }
    }
}
