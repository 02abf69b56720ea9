/*
 * Forwards the seed to easifh.jxcnhz after its own modulo, threshold and XOR stage. This step
 * shares its inner divisor index, 1175, with easifd.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifg
    {
        internal static void vnsagc(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1183);
            if (seed < (ulong)easilm.ncmkjp(1184))
            {
                // This is the same divisor lookup as in easifd, but the bound here is ncmkjp(2),
                // so the two steps can make different XOR choices for the same remainder.
                if (seed % (ulong)easilm.ncmkjp(1175) < (ulong)easilm.ncmkjp(2))
                {
                    seed ^= (ulong)easilm.ncmkjp(1185);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(1115)).ToString(easill.ncmkjm(157167)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(157177)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifh.jxcnhz(seed, licenseKey, product);
        }
    }
}
