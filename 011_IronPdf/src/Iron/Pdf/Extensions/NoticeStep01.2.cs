/*
 * Opens the notice chain: reduces the seed, may stop with nothing done, and otherwise passes the
 * seed, key and product to NoticeStep02.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class NoticeStep01
    {
        internal static void Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1153);
            if (seed < (ulong)NumberTable.hvjunw(1154))
            {
                if (seed % (ulong)NumberTable.hvjunw(1155) < (ulong)NumberTable.hvjunw(5))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1156);
                // string.GetHashCode is not guaranteed stable across processes or runtimes, so
                // this hash, and the length test below, can differ between runs for one seed.
                int hash = (seed % (ulong)NumberTable.hvjunw(1157)).ToString(StringTable.hvjunt(100616)).GetHashCode();
                if ((hash.ToString() + StringTable.hvjunt(100655)).ToArray().Count() < NumberTable.hvjunw(5))
                    return;
            }

            NoticeStep02.Run(seed, key, product);
        }
    }
}
