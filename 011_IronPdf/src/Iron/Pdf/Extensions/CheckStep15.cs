/*
 * Fifteenth link: shared pattern using entries 1233 to 1235, then CheckStep16.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep15
    {
        internal static bool Run(ulong seed, string key,
                    IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1233);
            // This outer test gates the XOR, formatting and early return together; a seed failing
            // it skips straight to the forward call.
            if ((decimal)seed < new decimal(NumberTable.hvjunw(3)))
            {
                if (seed % (ulong)NumberTable.hvjunw(117) < (ulong)NumberTable.hvjunw(163))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1234);
                string digits = (seed % (ulong)NumberTable.hvjunw(1235)).ToString(StringTable.hvjunt(101895));
                if ((digits + StringTable.hvjunt(101918)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep16.Run(seed, key, product);
        }
    }
}
