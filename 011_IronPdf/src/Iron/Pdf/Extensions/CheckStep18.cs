/*
 * Eighteenth link: narrows the seed by entry 1242 and, unless the count test stops early, calls
 * CheckStep19.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep18
    {
        internal static bool Run(ulong seed, string key,
                    IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1242);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(146)))
            {
                if (seed % (ulong)NumberTable.hvjunw(82) < (ulong)NumberTable.hvjunw(248))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1243);
                // The digits string depends only on the seed after this step's reduction and
                // optional XOR with entry 1243, not on the key or product.
                string digits = (seed % (ulong)NumberTable.hvjunw(1244)).ToString(StringTable.hvjunt(101870));
                if ((digits + StringTable.hvjunt(101866)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep19.Run(seed, key, product);
        }
    }
}
