using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Debug-only logging hooks
    /// </summary>
    internal static partial class DebugLog
    {
        /// <summary>
        /// Logging hook for a message; calls are compiled only in DEBUG builds
        /// </summary>
        /// <param name="s">a message</param>
        [Conditional("DEBUG")]
        internal static void Log(string s) { }

        /// <summary>
        /// Logging hook for an exception; calls are compiled only in DEBUG builds
        /// </summary>
        /// <param name="e">an exception</param>
        [Conditional("DEBUG")]
        internal static void Log(Exception e) { }

        /// <summary>
        /// Logging hook for a message and an exception; calls are compiled only in DEBUG builds
        /// </summary>
        /// <param name="s">a message</param>
        /// <param name="E">an exception</param>
        [Conditional("DEBUG")]
        internal static void Log(string s, Exception E){ }
    }
}
