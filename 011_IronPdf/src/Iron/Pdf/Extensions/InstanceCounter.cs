namespace Iron.Pdf.Extensions;

/// <summary>
/// A thread safe way to count object instances that may not always be referenced in code
/// </summary>
internal class InstanceCounter
{
    private int count;
    public void Increment() => Interlocked.Increment(ref count);
    public void Decrement() => Interlocked.Decrement(ref count);
    /// <summary>
    /// Volatile.Read returns the latest value written by Increment or Decrement on any thread.
    /// </summary>
    public int Count() => Volatile.Read(ref count);
}
