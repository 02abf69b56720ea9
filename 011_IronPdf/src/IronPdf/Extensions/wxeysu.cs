/*
 * Narrows the seed modulo ohecwr(3232) as the next link after wxeyst. For small seeds it may mix
 * in ohecwr(3233) and return the boolean from ohecwr(0) when a formatted remainder is short. In
 * every other case, the seed and key go on to wxeysv.rxurqv.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class wxeysu
    {
        internal static bool tpwfvd(UInt64 seed, string key)
        {
            seed %= (UInt64)wxfbbf.ohecwr(3232);
            // Casting to decimal lets the unsigned seed be compared with the signed result of
            // ohecwr(74).
            if ((decimal)seed < wxfbbf.ohecwr(74))
            {
                if (seed % (UInt64)wxfbbf.ohecwr(142) < (UInt64)wxfbbf.ohecwr(6))
                {
                    seed ^= (UInt64)wxfbbf.ohecwr(3233);
                }
                UInt64 remainder = seed % (UInt64)wxfbbf.ohecwr(3234);
                // The local return happens only if the remainder's formatted text plus a decoded
                // suffix is shorter than ohecwr(7) characters.
                if (string.Concat(remainder.ToString(wxfbbi.ohecxb("", 61914)), wxfbbi.ohecxb("", 61840)).Length < wxfbbf.ohecwr(7))
                {
                    return wxfbbf.ohecwr(0) != 0;
                }
            }
            // Passes on the reduced seed, XORed if the branch above did so.
            return wxeysv.rxurqv(seed, key);
        }
    }
}
