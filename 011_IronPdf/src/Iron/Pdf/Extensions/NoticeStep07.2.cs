/*
 * Seventh notice link: narrows the seed by entry 1179 and passes it on to NoticeStep08 unless the
 * length test returns first.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class NoticeStep07
    {
        internal static void Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            // Modulo keeps the seed below entry 1179, so the outer test on the next line compares
            // against an already bounded value.
            seed = seed % (ulong)NumberTable.hvjunw(1179);
            if (seed < (ulong)NumberTable.hvjunw(1180))
            {
                if (seed % (ulong)NumberTable.hvjunw(102) < (ulong)NumberTable.hvjunw(2))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1181);
                int hash = (seed % (ulong)NumberTable.hvjunw(634)).ToString(StringTable.hvjunt(100532)).GetHashCode();
                if ((hash.ToString() + StringTable.hvjunt(100528)).ToArray().Count() < NumberTable.hvjunw(5))
                    return;
            }

            NoticeStep08.Run(seed, key, product);
        }
    }
}
