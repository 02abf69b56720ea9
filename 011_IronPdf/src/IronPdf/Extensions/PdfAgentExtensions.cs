/*
 * Logging hooks marked Conditional("DEBUG"), so calls are dropped unless DEBUG is defined; their
 * bodies are empty regardless.
 */
using System;
using System.Diagnostics;
using IronPdf.Exceptions;

namespace IronPdf.Extensions
{
    internal static class PdfAgentExtensions
    {
        [Conditional("DEBUG")]
        internal static void Info(string message)
        {
        }
        [Conditional("DEBUG")]
        internal static void Warn(Exception ex)
        {
        }
        [Conditional("DEBUG")]
        internal static void Error(string message, Exception ex)
        {
        }
    }
}
