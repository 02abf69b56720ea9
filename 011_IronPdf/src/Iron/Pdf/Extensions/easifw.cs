/*
 * Ends the void chain. It adds the current millisecond (0 to 999) to the seed, builds a string
 * around the license key, and calls easigw.hknlhk unless the static flag qiuahq is set.
 */
using System;
using System.Collections.Concurrent;

namespace Iron.Pdf.Extensions
{
    internal static class easifw
    {
        internal static bool qiuahq = false;
        internal static void qkshku(ulong seed, string licenseKey, eashxs product)
        {
            seed += (ulong)DateTime.Now.Millisecond;
            string combined = seed.ToString() + easill.ncmkjm(158510) + licenseKey + easill.ncmkjm(158508);
            if (!qiuahq)
            {
                // This method never resets qiuahq once it is true, so every later call through
                // here returns before easigw.hknlhk.
                qiuahq = (combined == seed.ToString(easill.ncmkjm(158523)));
            }
            if (qiuahq) return;
            easigw.hknlhk(licenseKey, product);
        }
    }
}
