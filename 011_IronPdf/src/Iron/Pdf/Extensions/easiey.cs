/*
 * Narrows the seed with easilm.ncmkjp lookups and forwards it to easiez.efefww unless the length
 * check below ends the call. The licenseKey and product arguments are never read here, only passed
 * along.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easiey
    {
        internal static void fraudg(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1151);
            if (seed < (ulong)easilm.ncmkjp(1152))
            {
                if (seed % (ulong)easilm.ncmkjp(1153) < (ulong)easilm.ncmkjp(24))
                {
                    seed ^= (ulong)easilm.ncmkjp(1154);
                }
                // Only the character count of the hash's text is used below, not the hash value
                // itself.
                int hashCode = (seed % (ulong)easilm.ncmkjp(122)).ToString(easill.ncmkjm(157364)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(157322)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easiez.efefww(seed, licenseKey, product);
        }
    }
}
