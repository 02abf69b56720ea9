/*
 * Runs one step of the seed chain: a modulo, a threshold test and a conditional XOR, then a length
 * test that decides between returning and calling easifa.xflkqq.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing.Imaging;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easiez
    {
        internal static void efefww(ulong seed, string licenseKey, eashxs product)
        {
            // After this line the seed is below easilm.ncmkjp(1155). Seeds at or above the next
            // threshold skip the inner block and go straight on to easifa.
            seed %= (ulong)easilm.ncmkjp(1155);
            if (seed < (ulong)easilm.ncmkjp(1156))
            {
                if (seed % (ulong)easilm.ncmkjp(1157) < (ulong)easilm.ncmkjp(4))
                {
                    seed ^= (ulong)easilm.ncmkjp(1158);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(1159)).ToString(easill.ncmkjm(157315)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(157313)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifa.xflkqq(seed, licenseKey, product);
        }
    }
}
