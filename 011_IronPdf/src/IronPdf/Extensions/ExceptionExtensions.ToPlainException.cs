/*
 * Copies an exception chain into plain System.Exception objects that keep each message and nesting
 * but not the derived type or stack trace; null yields null.
 */
using System;

namespace IronPdf.Extensions
{
    internal static partial class ExceptionExtensions
    {
        public static System.Exception ToPlainException(this System.Exception exception)
        {
            if (exception == null) return null;
            var copy = new System.Exception(exception.Message, exception.InnerException.ToPlainException());
            return copy;
        }
    }
}
