/*
 * Rebuilds an exception tree from messages and inner exceptions, recursively. Aggregate exceptions
 * stay AggregateException and all others become plain Exception, dropping their types and stack
 * traces. Null yields null.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class ExceptionExtensions
    {
        public static Exception ToPlainException(this Exception source)
        {
            for (var exception = source; exception != null;)
            {
                if (!(exception is AggregateException aggregateException))
                {
                    return new Exception(source.Message, ToPlainException(source.InnerException));
                }

                return new AggregateException(source.Message, aggregateException.InnerExceptions.Select(inner => ToPlainException(inner)));
            }

            return null;
        }
    }
}
