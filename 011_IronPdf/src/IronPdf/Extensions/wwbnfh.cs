/*
 * Event source that reports array pool activity. Callers check IsEnabled before writing, and one
 * shared instance is exposed through howbfo.
 */
using System.Diagnostics.Tracing;

namespace IronPdf.Extensions
{
    [EventSource(Name = "System.Buffers.ArrayPoolEventSource")]
    internal sealed class wwbnfh : EventSource
    {
        /// <summary>
        /// Reason codes attached to allocation events.
        /// </summary>
        internal enum pkgdeh : int
        {
            Pooled = 0,
            OverMaximumSize = 1,
            PoolExhausted = 2,
        }

        [Event(3, Level = EventLevel.Verbose)]
        internal void ahouri(int bufferId, int bufferSize, int poolId)
        {
            WriteEvent(wwbpct.dulxbi(3), bufferId, bufferSize, poolId);
        }

        internal static readonly wwbnfh howbfo = new wwbnfh();
    }
}
