/*
 * Repeats the chain step with its own lookup indices. It changes only its local seed, and it
 * either returns with nothing else done or calls easifb.belxtx.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifa
    {
        internal static void xflkqq(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1160);
            if (seed < (ulong)easilm.ncmkjp(1161))
            {
                // The modulo is nested: the seed was first reduced by ncmkjp(1160), and now its
                // remainder by ncmkjp(1162) is compared with ncmkjp(2) to decide whether the XOR
                // applies.
                if (seed % (ulong)easilm.ncmkjp(1162) < (ulong)easilm.ncmkjp(2))
                {
                    seed ^= (ulong)easilm.ncmkjp(1163);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(1164)).ToString(easill.ncmkjm(157338)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(157336)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifb.belxtx(seed, licenseKey, product);
        }
    }
}
