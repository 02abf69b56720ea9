/*
 * Second notice link: the same reduce, optional XOR, hash and length test with its own entries,
 * then NoticeStep03.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class NoticeStep02
    {
        internal static void Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1158);
            if (seed < (ulong)NumberTable.hvjunw(1159))
            {
                if (seed % (ulong)NumberTable.hvjunw(1160) < (ulong)NumberTable.hvjunw(10))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1161);
                int hash = (seed % (ulong)NumberTable.hvjunw(251)).ToString(StringTable.hvjunt(100648)).GetHashCode();
                // An int prints as 1 to 11 characters, for example -2147483648 is 11, so the count
                // here is that plus the suffix length.
                if ((hash.ToString() + StringTable.hvjunt(100644)).ToArray().Count() < NumberTable.hvjunw(5))
                    return;
            }

            NoticeStep03.Run(seed, key, product);
        }
    }
}
