/*
 * Reduces the seed and, for small seeds, may XOR it and return mumfwq.eyypbk(0) != 0 based on the
 * length of a formatted remainder. Otherwise the seed, possibly XORed, goes with the key to
 * mumdof.nfhcwj.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class mumdoe
    {
        internal static bool pxgdie(ulong seed, string key)
        {
            seed = seed % (ulong)(long)mumfwq.eyypbk(3229);
            bool flag = (Decimal)seed < new Decimal(mumfwq.eyypbk(50));
            if (flag)
            {
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(38);
                long limit = mumfwq.eyypbk(94);
                if (remainder < (ulong)limit)
                    seed ^= (ulong)mumfwq.eyypbk(3230);

                ulong check = seed % (ulong)(long)mumfwq.eyypbk(3231);
                string str = check.ToString(mumfwt.eyypbu("", 63286)) + mumfwt.eyypbu("", 59900);
                // Counting the char array gives the same number as str.Length.
                if (Enumerable.Count(Enumerable.ToArray(str)) < mumfwq.eyypbk(7))
                    return mumfwq.eyypbk(0) != 0;
            }

            return mumdof.nfhcwj(seed, key);
        }
    }
}
