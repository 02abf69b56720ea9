/*
 * Reduces the seed modulo ohecwr(3238) as the last link shown in this chain. For seeds below
 * ohecwr(141), it may mix in ohecwr(3239) and return the boolean from ohecwr(0) when a formatted
 * remainder is short. Otherwise the seed and key pass to wxeysx.pdqqrl.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class wxeysw
    {
        internal static bool wwkycj(UInt64 seed, string key)
        {
            seed %= (UInt64)wxfbbf.ohecwr(3238);
            // Comparing as decimal lets the unsigned seed meet the signed int from ohecwr(141) in
            // one type.
            if ((decimal)seed < wxfbbf.ohecwr(141))
            {
                if (seed % (UInt64)wxfbbf.ohecwr(2881) < (UInt64)wxfbbf.ohecwr(109))
                {
                    seed ^= (UInt64)wxfbbf.ohecwr(3239);
                }
                UInt64 remainder = seed % (UInt64)wxfbbf.ohecwr(3240);
                // Returns locally only if the remainder modulo ohecwr(3240), formatted and joined
                // with a decoded suffix, is shorter than ohecwr(7) characters.
                if (string.Concat(remainder.ToString(wxfbbi.ohecxb("", 63245)), wxfbbi.ohecxb("", 59603)).Length < wxfbbf.ohecwr(7))
                {
                    return wxfbbf.ohecwr(0) != 0;
                }
            }
            // The seed handed to wxeysx.pdqqrl is the reduced value, XORed if the small-seed
            // branch applied.
            return wxeysx.pdqqrl(seed, key);
        }
    }
}
