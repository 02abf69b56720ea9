/*
 * Debug logging entry points whose bodies do nothing.
 */
using System.Diagnostics;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Streamlines internal log logging API calls.
    /// </summary>
    internal static class Logger
    {
        /// <summary>
        /// Conditional("DEBUG") removes each call, including the evaluation of its arguments,
        /// unless the calling code is compiled with DEBUG defined.
        /// </summary>
        [Conditional("DEBUG")]
        internal static void Log(string message)
        {
        }

        [Conditional("DEBUG")]
        internal static void Log(System.Exception exception)
        {
        }

        [Conditional("DEBUG")]
        internal static void Log(string message, System.Exception exception)
        {
        }
    }
}
