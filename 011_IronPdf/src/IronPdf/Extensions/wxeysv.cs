/*
 * Reduces the seed modulo ohecwr(3235) as the link between wxeysu and wxeysw. When the seed is
 * below ohecwr(48), it may be XORed with ohecwr(3236). It can then return the boolean from
 * ohecwr(0) if a formatted remainder is short. All other cases forward the seed and key to
 * wxeysw.wwkycj.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class wxeysv
    {
        internal static bool rxurqv(UInt64 seed, string key)
        {
            seed %= (UInt64)wxfbbf.ohecwr(3235);
            // The decimal cast brings the unsigned seed and the signed lookup into one comparable
            // type.
            if ((decimal)seed < wxfbbf.ohecwr(48))
            {
                if (seed % (UInt64)wxfbbf.ohecwr(82) < (UInt64)wxfbbf.ohecwr(2323))
                {
                    seed ^= (UInt64)wxfbbf.ohecwr(3236);
                }
                UInt64 remainder = seed % (UInt64)wxfbbf.ohecwr(3237);
                // Returns locally only when the remainder modulo ohecwr(3237), formatted and
                // joined with a decoded suffix, is under ohecwr(7) characters.
                if (string.Concat(remainder.ToString(wxfbbi.ohecxb("", 63055)), wxfbbi.ohecxb("", 58837)).Length < wxfbbf.ohecwr(7))
                {
                    return wxfbbf.ohecwr(0) != 0;
                }
            }
            // The forwarded seed is the reduced one, possibly XORed above.
            return wxeysw.wwkycj(seed, key);
        }
    }
}
