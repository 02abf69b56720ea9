/*
 * Hands out increasing job ids from a shared counter, starting at 0 and wrapping back to 0 after
 * int.MaxValue.
 */
using System.Threading;

namespace Iron.Pdf.Extensions
{
    internal static class WorkItemIdGenerator
    {
        private static int lastId = -1;

        private const int MaxId = 0x7FFFFFFF;

        public static int NextId()
        {
            int num = Interlocked.Increment(ref lastId);
            // When the counter reaches int.MaxValue, it is reset to -1 only if no other thread has
            // moved it, then incremented, so this caller gets 0.
            if (num >= int.MaxValue)
            {
                Interlocked.CompareExchange(ref lastId, -1, int.MaxValue);
                num = Interlocked.Increment(ref lastId);
            }

            return num;
        }
    }
}
