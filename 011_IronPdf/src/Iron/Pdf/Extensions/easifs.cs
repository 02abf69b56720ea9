/*
 * Runs one more modulo, threshold and XOR stage on the seed before forwarding it, together with
 * the license key and product, to easift.sjrhpr.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifs
    {
        internal static void bhqrdl(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1229);
            if (seed < (ulong)easilm.ncmkjp(1230))
            {
                if (seed % (ulong)easilm.ncmkjp(1231) < (ulong)easilm.ncmkjp(4))
                {
                    seed ^= (ulong)easilm.ncmkjp(1232);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(1233)).ToString(easill.ncmkjm(156728)).GetHashCode();
                // A return here stops the chain before easifw, so easigw.hknlhk is not called on
                // this path.
                if ((hashCode.ToString() + easill.ncmkjm(156724)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easift.sjrhpr(seed, licenseKey, product);
        }
    }
}
