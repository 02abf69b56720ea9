using System.Threading;

namespace Iron.Pdf.Extensions;

/// <summary>
///     Provides a shared, thread-safe sequence counter that wraps around.
/// </summary>
internal static class auxlkm
{
    /// <summary>
    /// Starts at -1 so the first increment returns 0.
    /// </summary>
    private static int counter = -1;

    private const int MaxCounterValue = int.MaxValue;

    /// <summary>
    ///     Returns the next value of the shared counter, restarting from zero once the limit is reached.
    /// </summary>
    /// <returns>The next counter value.</returns>
    public static int xsewfj()
    {
        var ret = Interlocked.Increment(ref counter);
        while (ret >= (int)auxlmd.uuraee(9))
        {
            // Resets only if the counter still holds the value this call produced, so one thread does the reset;
            // with a limit of 3 a single caller sees 0, 1, 2, 0.
            Interlocked.CompareExchange(ref counter, -1, ret);
            ret = Interlocked.Increment(ref counter);
        }

        return ret;
    }
}
