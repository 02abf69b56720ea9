/*
 * Ninth link: same pattern with entries 1215 to 1217, reducing, perhaps XORing with entry 1216,
 * and on no early stop calling CheckStep10.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep09
    {
        internal static bool Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1215);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(86)))
            {
                if (seed % (ulong)NumberTable.hvjunw(106) < (ulong)NumberTable.hvjunw(98))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1216);
                // The key and product are not read in any step; they only travel down the chain to
                // the final call after CheckStep19.
                string digits = (seed % (ulong)NumberTable.hvjunw(1217)).ToString(StringTable.hvjunt(102080));
                if ((digits + StringTable.hvjunt(102101)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep10.Run(seed, key, product);
        }
    }
}
