/*
 * Sixth notice link: same pattern with entries 1174 to 1178, then NoticeStep07.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class NoticeStep06
    {
        internal static void Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1174);
            if (seed < (ulong)NumberTable.hvjunw(1175))
            {
                if (seed % (ulong)NumberTable.hvjunw(1176) < (ulong)NumberTable.hvjunw(4))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1177);
                int hash = (seed % (ulong)NumberTable.hvjunw(1178)).ToString(StringTable.hvjunt(100503)).GetHashCode();
                if ((hash.ToString() + StringTable.hvjunt(100499)).ToArray().Count() < NumberTable.hvjunw(5))
                    return;
            }

            // The method returns nothing and changes no shared state, so the chain's only effect
            // is whether control reaches NoticeDispatch at the end.
            NoticeStep07.Run(seed, key, product);
        }
    }
}
