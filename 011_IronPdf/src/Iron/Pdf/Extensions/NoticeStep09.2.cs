/*
 * Last notice link: reduces by entry 1186, may stop, and otherwise hands the seed, key and product
 * to NoticeDispatch.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class NoticeStep09
    {
        internal static void Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1186);
            if (seed < (ulong)NumberTable.hvjunw(1187))
            {
                if (seed % (ulong)NumberTable.hvjunw(892) < (ulong)NumberTable.hvjunw(10))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1188);
                int hash = (seed % (ulong)NumberTable.hvjunw(1189)).ToString(StringTable.hvjunt(100455)).GetHashCode();
                if ((hash.ToString() + StringTable.hvjunt(100365)).ToArray().Count() < NumberTable.hvjunw(5))
                    return;
            }

            // NoticeDispatch adds the clock's millisecond to this seed, so its value here is not
            // the final one used there.
            NoticeDispatch.Run(seed, key, product);
        }
    }
}
