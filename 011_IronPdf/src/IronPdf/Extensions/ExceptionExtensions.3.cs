/*
 * Rebuilds an exception chain as plain Exception objects that keep each message, recursing through
 * InnerException until it is null.
 */
using System;
namespace IronPdf.Extensions
{
    internal static class ExceptionExtensions
    {
        public static Exception ToPlainException(this Exception exception)
        {
            if (exception == null)
                return null;
            return new Exception(exception.Message, exception.InnerException.ToPlainException());
        }
    }
}
