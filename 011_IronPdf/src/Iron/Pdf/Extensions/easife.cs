/*
 * Takes the seed through one more modulo, range test and conditional XOR, then either stops or
 * forwards the seed with the unchanged key and product to easiff.nlqxsl.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Iron.Pdf.Extensions
{
    internal static class easife
    {
        internal static void hddcum(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1177);
            if (seed < (ulong)easilm.ncmkjp(1178))
            {
                if (seed % (ulong)easilm.ncmkjp(1179) < (ulong)easilm.ncmkjp(37))
                {
                    // When applied, the XOR changes only the seed that is formatted below and
                    // passed on. The range tests above have already been made.
                    seed ^= (ulong)easilm.ncmkjp(159);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(214)).ToString(easill.ncmkjm(157219)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(157217)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easiff.nlqxsl(seed, licenseKey, product);
        }
    }
}
