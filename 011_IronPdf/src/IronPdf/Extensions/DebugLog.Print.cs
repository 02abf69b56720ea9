/*
 * Conditional("DEBUG") makes the compiler drop every call to these Print overloads, including
 * evaluation of their arguments, from callers built without the DEBUG symbol.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal static partial class DebugLog
    {
        [Conditional("DEBUG")]
        internal static void Print(string message)
        {
        }

        [Conditional("DEBUG")]
        internal static void Print(Exception exception)
        {
        }

        [Conditional("DEBUG")]
        internal static void Print(string message, Exception error)
        {
        }

    }
}
