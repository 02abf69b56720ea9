/*
 * Declares logging hooks whose calls the compiler keeps only when DEBUG is defined; their bodies
 * are empty anyway.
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
    }

    [Conditional("DEBUG")]
    internal static void Write(Exception exception)
    {
    }

    [Conditional("DEBUG")]
    internal static void Write(string message, Exception exception)
    {
    }
  }
}
