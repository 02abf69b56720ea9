/*
 * Narrows the seed with values looked up from easilm.ncmkjp, may XOR it, and then either returns
 * early or passes the seed, license key and product on to easiew.ftauqn as the next step of the
 * chain.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Mail;

namespace Iron.Pdf.Extensions
{
    internal static class easiev
    {
        internal static void ufhjmu(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1138);
            if (seed < (ulong)easilm.ncmkjp(1139))
            {
                if (seed % (ulong)easilm.ncmkjp(1140) < (ulong)easilm.ncmkjp(24))
                {
                    seed ^= (ulong)easilm.ncmkjp(1141);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(1055)).ToString(easill.ncmkjm(157459)).GetHashCode();
                // An int's decimal text is 1 to 11 characters long: 0 gives "0", and int.MinValue
                // gives 11 characters with its sign. Whether the method returns here depends on
                // that length plus the suffix's length, compared with easilm.ncmkjp(5).
                if ((hashCode.ToString() + easill.ncmkjm(157430)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easiew.ftauqn(seed, licenseKey, product);
        }
    }
}
