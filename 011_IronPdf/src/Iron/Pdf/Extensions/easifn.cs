/*
 * Applies another modulo, threshold and XOR stage to the seed, then hands it, with the key and
 * product, to easifo.vnxolt unless the call ends early.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifn
    {
        internal static void mlvdkt(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1208);
            if (seed < (ulong)easilm.ncmkjp(1209))
            {
                // The XOR is applied when the remainder by ncmkjp(1210) is below ncmkjp(5), the
                // same lookup that bounds the length check.
                if (seed % (ulong)easilm.ncmkjp(1210) < (ulong)easilm.ncmkjp(5))
                {
                    seed ^= (ulong)easilm.ncmkjp(1211);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(1212)).ToString(easill.ncmkjm(156880)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(156804)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifo.vnxolt(seed, licenseKey, product);
        }
    }
}
