/*
 * Twelfth link: reduces by entry 1224, may stop with the table-derived result, and otherwise
 * forwards to CheckStep13.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep12
    {
        internal static bool Run(ulong seed, string key,
                    IronSoftware.lqkcjz product)
        {
            // Any ulong modulo a positive divisor lands below that divisor, so after this line the
            // seed is bounded by entry 1224.
            seed = seed % (ulong)NumberTable.hvjunw(1224);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(33)))
            {
                if (seed % (ulong)NumberTable.hvjunw(368) < (ulong)NumberTable.hvjunw(94))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1225);
                string digits = (seed % (ulong)NumberTable.hvjunw(1226)).ToString(StringTable.hvjunt(102056));
                if ((digits + StringTable.hvjunt(102077)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep13.Run(seed, key, product);
        }
    }
}
