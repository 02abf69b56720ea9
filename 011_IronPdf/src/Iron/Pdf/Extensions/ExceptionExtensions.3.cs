/*
 * Rebuilds an exception chain as plain Exception objects that carry only messages and nesting,
 * dropping the original types, stack traces and data.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    internal static class ExceptionExtensions
    {
        /// <summary>
        /// A null input returns null, which ends the recursion down the InnerException chain.
        /// </summary>
        public static Exception ToPlainException(this Exception exception)
        {
            if (exception == null)
            {
                return null;
            }

            if (exception is AggregateException ex)
            {
                // An AggregateException keeps each of its inner exceptions, converted recursively.
                return new AggregateException(exception.Message, ex.InnerExceptions.Select((Exception x) => x.ToPlainException()));
            }

            return new Exception(exception.Message, exception.InnerException.ToPlainException());
        }
    }
}
