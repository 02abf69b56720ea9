/*
 * Rebuilds an exception chain as new plain Exception objects that carry only the messages. It
 * recurses through InnerException and through each inner exception of an AggregateException, so
 * stack traces, derived types and Data entries are not carried over.
 */
using System;
namespace Iron.Pdf.Extensions
{
    internal static class ExceptionCloneExtensions
    {
        public static System.Exception CloneWithoutStackTrace(this System.Exception exception)
        {
            if (exception == null)
            {
                return null;
            }
            System.AggregateException aggregate = exception as System.AggregateException;
            if (aggregate != null)
            {
                return new System.AggregateException(exception.Message,
                    System.Linq.Enumerable.Select(aggregate.InnerExceptions, x => CloneWithoutStackTrace(x)));
            }
            // Recursion ends where InnerException is null, because a null input returns null.
            return new System.Exception(exception.Message, CloneWithoutStackTrace(exception.InnerException));
        }
    }
}
