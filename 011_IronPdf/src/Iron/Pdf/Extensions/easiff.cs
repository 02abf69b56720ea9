/*
 * Continues the chain toward easifg.vnsagc. Each step in turn chooses its own modulus, so the seed
 * that reaches the final step depends on every earlier choice.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easiff
    {
        internal static void nlqxsl(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1180);
            if (seed < (ulong)easilm.ncmkjp(1181))
            {
                // The remainder by ncmkjp(388) is compared with ncmkjp(47), and a smaller
                // remainder turns on the XOR with ncmkjp(1182).
                if (seed % (ulong)easilm.ncmkjp(388) < (ulong)easilm.ncmkjp(47))
                {
                    seed ^= (ulong)easilm.ncmkjp(1182);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(339)).ToString(easill.ncmkjm(157242)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(157205)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifg.vnsagc(seed, licenseKey, product);
        }
    }
}
