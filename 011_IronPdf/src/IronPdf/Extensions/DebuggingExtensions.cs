/*
 * Provides debug-only logging hooks: Conditional("DEBUG") makes the compiler drop every call,
 * arguments included, unless the caller's build defines DEBUG, and the empty bodies do nothing
 * even then.
 */
using System.Diagnostics;

#pragma warning disable 1591 //Hide undocumented methods.

namespace IronPdf.Extensions
{
    internal static class DebuggingExtensions
    {
        [Conditional("DEBUG")]
        internal static void Dbg(string message)
        {
        }

        [Conditional("DEBUG")]
        internal static void Dbg(System.Exception ex)
        {
        }

        [Conditional("DEBUG")]
        internal static void Dbg(string message, System.Exception ex)
        {
        }
    }
}
