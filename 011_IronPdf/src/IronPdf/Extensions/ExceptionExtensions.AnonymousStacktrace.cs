/*
 * Copies an exception chain into plain Exception objects that keep only each message, so original
 * types and stack traces are dropped; a null input returns null.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Exception Extension methods
    /// </summary>
    internal static partial class ExceptionExtensions
    {
        public static Exception AnonymousStacktrace(this Exception ex)
        {
            return ex == null ? null : new Exception(ex.Message, AnonymousStacktrace(ex.InnerException));
        }
    }
}
