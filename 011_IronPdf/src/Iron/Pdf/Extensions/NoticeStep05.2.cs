/*
 * Fifth notice link: reduces by entry 1170 and forwards to NoticeStep06 unless the hashed length
 * test stops the chain.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class NoticeStep05
    {
        internal static void Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1170);
            if (seed < (ulong)NumberTable.hvjunw(1171))
            {
                if (seed % (ulong)NumberTable.hvjunw(1172) < (ulong)NumberTable.hvjunw(40))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1173);
                // Only the hash's text length matters below; the hash value itself is otherwise
                // discarded.
                int hash = (seed % (ulong)NumberTable.hvjunw(928)).ToString(StringTable.hvjunt(100600)).GetHashCode();
                if ((hash.ToString() + StringTable.hvjunt(100510)).ToArray().Count() < NumberTable.hvjunw(5))
                    return;
            }

            NoticeStep06.Run(seed, key, product);
        }
    }
}
