/*
 * Eighth link: reduces by entry 1212 and, unless the length test ends the chain, forwards to
 * CheckStep09.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep08
    {
        internal static bool Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1212);
            // When the reduced seed is at or above this threshold the whole block is skipped and
            // the seed moves on exactly as the modulo left it.
            if ((decimal)seed < new decimal(NumberTable.hvjunw(11)))
            {
                if (seed % (ulong)NumberTable.hvjunw(120) < (ulong)NumberTable.hvjunw(287))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1213);
                string digits = (seed % (ulong)NumberTable.hvjunw(1214)).ToString(StringTable.hvjunt(102199));
                if ((digits + StringTable.hvjunt(102195)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep09.Run(seed, key, product);
        }
    }
}
