/*
 * Continues the forwarding chain toward easifl.acyjxb. The seed is the only value this step
 * changes, and the key and product pass through untouched.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifk
    {
        internal static void wxmovn(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1198);
            if (seed < (ulong)easilm.ncmkjp(1199))
            {
                if (seed % (ulong)easilm.ncmkjp(1200) < (ulong)easilm.ncmkjp(47))
                {
                    seed ^= (ulong)easilm.ncmkjp(1201);
                }
                // The remainder by ncmkjp(1202) is formatted, hashed, and rendered again as text,
                // so only that text's length together with the suffix reaches the comparison.
                int hashCode = (seed % (ulong)easilm.ncmkjp(1202)).ToString(easill.ncmkjm(157040)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(156972)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifl.acyjxb(seed, licenseKey, product);
        }
    }
}
