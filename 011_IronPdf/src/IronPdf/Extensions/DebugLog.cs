/*
 * Provides logging entry points marked Conditional("DEBUG"), so calls to them are dropped from
 * builds without that symbol; every body is empty.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
  internal static class DebugLog
  {
    [Conditional("DEBUG")]
    internal static void Log(string message)
    {
    }

    [Conditional("DEBUG")]
    internal static void Log(Exception exception)
    {
    }

    [Conditional("DEBUG")]
    internal static void Log(string message, Exception exception)
    {
    }
  }
}
