/*
 * Third notice link: narrows by entry 1162 and, unless the length test returns first, calls
 * NoticeStep04.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class NoticeStep03
    {
        internal static void Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1162);
            // Unlike the CheckStep chain, this compares ulong values directly; an early return
            // here means no later step and no NoticeDispatch call.
            if (seed < (ulong)NumberTable.hvjunw(1163))
            {
                if (seed % (ulong)NumberTable.hvjunw(626) < (ulong)NumberTable.hvjunw(49))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1164);
                int hash = (seed % (ulong)NumberTable.hvjunw(1165)).ToString(StringTable.hvjunt(100551)).GetHashCode();
                if ((hash.ToString() + StringTable.hvjunt(100547)).ToArray().Count() < NumberTable.hvjunw(5))
                    return;
            }

            NoticeStep04.Run(seed, key, product);
        }
    }
}
