/*
 * Hands out thread-safe sequential ids from 0, wrapping at the limit yoxokp.ivmygz(10).
 */
#pragma warning disable
using System.Threading;

namespace Iron.Pdf.Extensions
{
    internal static class WorkItemIds
    {
        private static int _lastId = -1;

        public static int Next()
        {
            var newValue = Interlocked.Increment(ref _lastId);
            if (newValue >= yoxokp.ivmygz(10))
            {
                // Only the thread that finds the counter exactly at the limit resets it to -1;
                // others just increment again.
                Interlocked.CompareExchange(ref _lastId, -1, yoxokp.ivmygz(10));
                newValue = Interlocked.Increment(ref _lastId);
            }

            return newValue;
        }
    }
}
