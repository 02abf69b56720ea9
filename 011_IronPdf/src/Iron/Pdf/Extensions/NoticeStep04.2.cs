/*
 * Fourth notice link: shared pattern with entries 1166 to 1169, continuing to NoticeStep05.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class NoticeStep04
    {
        internal static void Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1166);
            if (seed < (ulong)NumberTable.hvjunw(1167))
            {
                // When this inner remainder is below entry 40 the seed is XORed with entry 1168,
                // and that changed value is what later steps reduce.
                if (seed % (ulong)NumberTable.hvjunw(38) < (ulong)NumberTable.hvjunw(40))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1168);
                int hash = (seed % (ulong)NumberTable.hvjunw(1169)).ToString(StringTable.hvjunt(100579)).GetHashCode();
                if ((hash.ToString() + StringTable.hvjunt(100607)).ToArray().Count() < NumberTable.hvjunw(5))
                    return;
            }

            NoticeStep05.Run(seed, key, product);
        }
    }
}
