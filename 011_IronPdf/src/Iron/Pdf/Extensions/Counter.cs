/*
 * Thread-safe integer counter: interlocked increments and decrements, with a volatile read for the
 * latest value.
 */
using System.Threading;

namespace Iron.Pdf.Extensions;

internal class Counter
{
    private int _value;
    public int GetValue() => Volatile.Read(ref _value);
    public void Increment() => Interlocked.Increment(ref _value);
    public void Decrement() => Interlocked.Decrement(ref _value);
}
