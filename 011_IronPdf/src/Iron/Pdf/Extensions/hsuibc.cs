/*
 * Works as a link in the seed chain: it folds the seed into a table modulus, may XOR it, and
 * returns early with a message when a length test on a string hash passes; otherwise hsuibd.aakmcd
 * continues with the reduced seed.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibc
    {
        internal static bool lbpquc(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(831);
            if (seed < (ulong)hsuigx.kkdmsy(832))
            {
                if (seed % (ulong)hsuigx.kkdmsy(833) < (ulong)hsuigx.kkdmsy(9)) seed ^= (ulong)hsuigx.kkdmsy(834);
                var s1 = (seed % (ulong)hsuigx.kkdmsy(835)).ToString(hsuigw.kkdmsv(85456)).GetHashCode();
                // The count is the decimal length of the int hash plus the length of the table
                // string; a hash of -4821 adds 5 characters.
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(85460).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(85423), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibd.aakmcd(seed, licenseKey, product, out message);
        }
    }
}
