/*
 * Runs the same test as mumdoe.pxgdie with its own modulus, threshold and XOR value. Small seeds
 * may end the chain here; all other paths pass the seed and key on to mumdog.lyywvi.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class mumdof
    {
        internal static bool nfhcwj(ulong seed, string key)
        {
            seed = seed % (ulong)(long)mumfwq.eyypbk(3232);
            bool flag = (Decimal)seed < new Decimal(mumfwq.eyypbk(74));
            if (flag)
            {
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(142);
                long limit = mumfwq.eyypbk(6);
                // The XOR applies only when the remainder is below mumfwq.eyypbk(6), and the
                // changed seed is what mumdog.lyywvi receives.
                if (remainder < (ulong)limit)
                    seed ^= (ulong)mumfwq.eyypbk(3233);

                ulong check = seed % (ulong)(long)mumfwq.eyypbk(3234);
                string str = check.ToString(mumfwt.eyypbu("", 60778)) + mumfwt.eyypbu("", 60128);
                if (Enumerable.Count(Enumerable.ToArray(str)) < mumfwq.eyypbk(7))
                    return mumfwq.eyypbk(0) != 0;
            }

            return mumdog.lyywvi(seed, key);
        }
    }
}
