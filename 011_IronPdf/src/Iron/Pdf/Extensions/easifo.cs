/*
 * Reshapes the seed before easifp.qtuupv. The method returns nothing, so its only effect is
 * whether the later steps run and with which seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifo
    {
        internal static void vnxolt(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1213);
            if (seed < (ulong)easilm.ncmkjp(1214))
            {
                if (seed % (ulong)easilm.ncmkjp(1215) < (ulong)easilm.ncmkjp(24))
                {
                    seed ^= (ulong)easilm.ncmkjp(1216);
                }
                // The remainder by ncmkjp(261) is formatted with a looked-up pattern. Its hash,
                // turned back into text, supplies the length tested next.
                int hashCode = (seed % (ulong)easilm.ncmkjp(261)).ToString(easill.ncmkjm(156829)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(156819)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifp.qtuupv(seed, licenseKey, product);
        }
    }
}
