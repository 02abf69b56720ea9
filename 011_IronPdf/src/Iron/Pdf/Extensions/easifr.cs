/*
 * Reduces the seed and may XOR it, then calls easifs.bhqrdl unless the length of the formatted
 * hash ends the call.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easifr
    {
        internal static void uoftjr(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1225);
            if (seed < (ulong)easilm.ncmkjp(1226))
            {
                if (seed % (ulong)easilm.ncmkjp(1227) < (ulong)easilm.ncmkjp(36))
                {
                    seed ^= (ulong)easilm.ncmkjp(1228);
                }
                // Index 988 selects the divisor whose remainder is formatted. The format string
                // and suffix come from easill.ncmkjm lookups.
                int hashCode = (seed % (ulong)easilm.ncmkjp(988)).ToString(easill.ncmkjm(156788)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(156746)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easifs.bhqrdl(seed, licenseKey, product);
        }
    }
}
