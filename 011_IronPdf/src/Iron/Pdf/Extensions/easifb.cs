/*
 * Applies the modulo, range test and optional XOR to the seed, then hands the seed, license key
 * and product to easifc.hqpdfm, unless the length check on the formatted hash ends the call first.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifb
    {
        internal static void belxtx(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1165);
            if (seed < (ulong)easilm.ncmkjp(1166))
            {
                if (seed % (ulong)easilm.ncmkjp(1167) < (ulong)easilm.ncmkjp(24))
                {
                    seed ^= (ulong)easilm.ncmkjp(1168);
                }
                // The remainder is formatted with a looked-up format string and hashed, and the
                // hash is turned back into text. A negative hash adds its sign to the length
                // counted on the next line.
                int hashCode = (seed % (ulong)easilm.ncmkjp(1069)).ToString(easill.ncmkjm(157329)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(157335)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifc.hqpdfm(seed, licenseKey, product);
        }
    }
}
