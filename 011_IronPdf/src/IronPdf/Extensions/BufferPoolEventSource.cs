/*
 * Verbose tracing source registered under the array-pool event source name. Callers write through
 * the single static Log instance and check IsEnabled first; mehgbq writes event 3 with a buffer
 * id, a size and a pool id.
 */
using System.Diagnostics.Tracing;

namespace IronPdf.Extensions
{
    [EventSource(Name = "System.Buffers.ArrayPoolEventSource")]
    internal sealed partial class BufferPoolEventSource : EventSource
    {
        internal enum AllocationReason
        {
            Pooled = 0,
            OverMaximumSize = 1,
            PoolExhausted = 2
        }

        internal static readonly BufferPoolEventSource Log = new BufferPoolEventSource();

        [Event(3, Level = EventLevel.Verbose)]
        internal void mehgbq(int bufferId, int bufferSize, int poolId)
        {
            WriteEvent(ggakdd.aibjvo(3), bufferId, bufferSize, poolId);
        }
    }
}
