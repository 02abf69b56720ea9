/*
 * Seventeenth link: same pattern with entries 1239 to 1241, passing the seed on to CheckStep18.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep17
    {
        internal static bool Run(ulong seed, string key,
                    IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1239);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(104)))
            {
                if (seed % (ulong)NumberTable.hvjunw(249) < (ulong)NumberTable.hvjunw(264))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1240);
                string digits = (seed % (ulong)NumberTable.hvjunw(1241)).ToString(StringTable.hvjunt(101834));
                // Returning here ends the whole chain: Validate receives this value and none of
                // CheckStep18, CheckStep19 or the final call runs.
                if ((digits + StringTable.hvjunt(101825)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep18.Run(seed, key, product);
        }
    }
}
