/*
 * Reduces the seed from hsuibv, runs the bound, XOR and hash-length checks, and either sets
 * message and returns early or calls hsuibx.vhwajw with the current seed.
 */
using System.Linq;
using System.Linq.Expressions;
using Iron.Pdf;
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class hsuibw
    {
        internal static bool oqmpjw(ulong seed, string licenseKey, hsuhwh product, out string message)
        {
            seed %= (ulong)hsuigx.kkdmsy(910);
            if (seed < (ulong)hsuigx.kkdmsy(911))
            {
                if (seed % (ulong)hsuigx.kkdmsy(912) < (ulong)hsuigx.kkdmsy(30)) seed ^= (ulong)hsuigx.kkdmsy(913);
                // s1 holds an int hash, so s1.ToString() is its decimal form, with a leading minus
                // for negatives; -7 gives 2 characters.
                var s1 = (seed % (ulong)hsuigx.kkdmsy(914)).ToString(hsuigw.kkdmsv(84401)).GetHashCode();
                if (s1.ToString().ToArray().Concat(hsuigw.kkdmsv(84357).ToArray()).Count() < hsuigx.kkdmsy(4))
                {
                    message = string.Format(hsuigw.kkdmsv(84072), seed);
                    message.Substring(hsuigx.kkdmsy(1), message.Length - hsuigx.kkdmsy(0));
                    return hsuigx.kkdmsy(1) != 0;
                }
            }
            return hsuibx.vhwajw(seed, licenseKey, product, out message);
        }
    }
}
