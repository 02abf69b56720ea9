/*
 * Eighth notice link: shared pattern with entries 1182 to 1185, continuing to NoticeStep09.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class NoticeStep08
    {
        internal static void Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1182);
            if (seed < (ulong)NumberTable.hvjunw(1183))
            {
                if (seed % (ulong)NumberTable.hvjunw(108) < (ulong)NumberTable.hvjunw(10))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1184);
                int hash = (seed % (ulong)NumberTable.hvjunw(1185)).ToString(StringTable.hvjunt(100434)).GetHashCode();
                // Returning here is silent: no result, no exception, and the key and product are
                // never looked at.
                if ((hash.ToString() + StringTable.hvjunt(100462)).ToArray().Count() < NumberTable.hvjunw(5))
                    return;
            }

            NoticeStep09.Run(seed, key, product);
        }
    }
}
