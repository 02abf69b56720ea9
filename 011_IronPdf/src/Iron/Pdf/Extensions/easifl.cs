/*
 * Narrows the seed with its own set of looked-up constants and either returns or forwards
 * everything to easifm.gfykcz.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifl
    {
        internal static void acyjxb(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1203);
            // The threshold index 735 sits outside the run of nearby indices used for this step's
            // modulus and XOR value.
            if (seed < (ulong)easilm.ncmkjp(735))
            {
                if (seed % (ulong)easilm.ncmkjp(251) < (ulong)easilm.ncmkjp(4))
                {
                    seed ^= (ulong)easilm.ncmkjp(1204);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(600)).ToString(easill.ncmkjm(156965)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(156945)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifm.gfykcz(seed, licenseKey, product);
        }
    }
}
