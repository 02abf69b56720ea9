/*
 * Final stage of the NoticeStep chain: mixes the clock into the seed, keeps a process-wide flag,
 * and calls lqkctd.bfikof unless the flag is set.
 */
using StringTable = IronSoftware.lqkcuv;
using System;
namespace Iron.Pdf.Extensions
{
    internal static class NoticeDispatch
    {
        /// <summary>
        /// Static and sticky: once true, every later call returns early, and nothing in this file
        /// sets it back to false.
        /// </summary>
        internal static bool suppressed;
        internal static void Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            // Millisecond ranges from 0 to 999, so the same incoming seed can produce different
            // strings on different calls.
            seed = seed + (ulong)System.DateTime.Now.Millisecond;
            var combined = seed.ToString() + StringTable.hvjunt(100358) + key + StringTable.hvjunt(100354);
            if (!suppressed)
                suppressed = combined == seed.ToString(StringTable.hvjunt(100387));
            if (suppressed)
                return;
            IronSoftware.lqkctd.bfikof(key, product);
        }
    }
}
