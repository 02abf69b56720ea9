/*
 * Reduces the seed modulo ohecwr(3229) as one link of the chain started by wxeyss. For a small
 * seed, it may XOR in a constant and return the boolean from ohecwr(0) when a formatted remainder
 * is short. Otherwise it hands the seed and key to wxeysu.tpwfvd.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class wxeyst
    {
        internal static bool pkkbcm(UInt64 seed, string key)
        {
            seed %= (UInt64)wxfbbf.ohecwr(3229);
            // The decimal cast puts the unsigned seed and the signed int from ohecwr into one type
            // for the comparison.
            if ((decimal)seed < wxfbbf.ohecwr(50))
            {
                if (seed % (UInt64)wxfbbf.ohecwr(38) < (UInt64)wxfbbf.ohecwr(94))
                {
                    seed ^= (UInt64)wxfbbf.ohecwr(3230);
                }
                UInt64 remainder = seed % (UInt64)wxfbbf.ohecwr(3231);
                // Returns locally only when the formatted remainder plus a decoded suffix is
                // shorter than ohecwr(7) characters.
                if (string.Concat(remainder.ToString(wxfbbi.ohecxb("", 58900)), wxfbbi.ohecxb("", 62781)).Length < wxfbbf.ohecwr(7))
                {
                    return wxfbbf.ohecwr(0) != 0;
                }
            }
            // The seed forwarded is the reduced value, possibly XORed above.
            return wxeysu.tpwfvd(seed, key);
        }
    }
}
