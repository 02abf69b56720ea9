/*
 * Rebuilds an exception chain out of plain Exception objects that keep only each message, dropping
 * the original types, stack traces and data.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class ExceptionExtensions
    {
        public static Exception ToPlainException(this Exception exception)
        {
            Exception result = null;
            if (exception != null)
            {
                // Recursion ends when InnerException is null, because the extension call then
                // returns null.
                result = new Exception(exception.Message, exception.InnerException.ToPlainException());
            }
            return result;
        }
    }
}
