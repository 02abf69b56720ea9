/*
 * Sends debug messages and exception details to the Debug trace output. Each method is marked
 * Conditional on DEBUG, so calls from code built without that symbol are removed along with their
 * argument evaluation.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal static class DebugLog
    {
        [Conditional("DEBUG")]
        internal static void Write(string message)
        {
            Debug.WriteLine(message);
        }

        [Conditional("DEBUG")]
        internal static void Write(Exception exception)
        {
            Debug.WriteLine(exception.Message);
            Debug.WriteLine(exception.StackTrace);
        }

        /// <summary>
        /// Writes the message first, then the same two lines as the exception-only overload.
        /// </summary>
        [Conditional("DEBUG")]
        internal static void Write(string message, Exception exception)
        {
            Debug.WriteLine(message);
            Debug.WriteLine(exception.Message);
            Debug.WriteLine(exception.StackTrace);
        }
    }
}
