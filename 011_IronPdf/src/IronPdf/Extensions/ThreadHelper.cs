/*
 * Thin static wrappers that pass straight through to Thread.Sleep and Thread.SpinWait with the
 * caller's argument.
 */
using System.Threading;

namespace IronPdf.Extensions
{
    internal static class ThreadHelper
    {
        internal static void Sleep(int millisecondsTimeout)
        {
            Thread.Sleep(millisecondsTimeout);
        }

        internal static void SpinWait(int iterations)
        {
            Thread.SpinWait(iterations);
        }
    }
}
