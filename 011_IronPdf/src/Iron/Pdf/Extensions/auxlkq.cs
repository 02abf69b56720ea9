using System.Threading;

namespace Iron.Pdf.Extensions;

/// <summary>
///     Provides a thread-safe counter of the work items currently executing within IronPDF operations.
/// </summary>
internal class auxlkq
{
    /// <summary>
    /// Changed only through Interlocked and read with Volatile.Read, so concurrent updates are not
    /// lost; a read may be stale when used.
    /// </summary>
    private int count;

    /// <summary>
    ///     Atomically increments the counter when a work item starts executing.
    /// </summary>
    public void Increment() => Interlocked.Increment(ref count);

    /// <summary>
    ///     Atomically decrements the counter when a work item has finished executing.
    /// </summary>
    public void Decrement() => Interlocked.Decrement(ref count);

    /// <summary>
    ///     Retrieves the current count of executing work items in a thread-safe manner.
    /// </summary>
    /// <returns>The number of work items currently executing.</returns>
    public int Count() => Volatile.Read(ref count);
}
