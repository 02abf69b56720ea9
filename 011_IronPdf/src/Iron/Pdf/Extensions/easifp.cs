/*
 * Performs one step of the chain: it reduces and maybe XORs the seed, then either returns or calls
 * easifq.ghgdop with the unchanged key and product.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifp
    {
        internal static void qtuupv(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1217);
            if (seed < (ulong)easilm.ncmkjp(1218))
            {
                // The inner divisor comes from index 692 and the bound from index 37. Only a
                // smaller remainder triggers the XOR with ncmkjp(1219).
                if (seed % (ulong)easilm.ncmkjp(692) < (ulong)easilm.ncmkjp(37))
                {
                    seed ^= (ulong)easilm.ncmkjp(1219);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(1220)).ToString(easill.ncmkjm(156820)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(156778)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifq.ghgdop(seed, licenseKey, product);
        }
    }
}
