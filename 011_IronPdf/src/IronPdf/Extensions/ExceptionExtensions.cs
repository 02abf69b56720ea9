/*
 * Copies an exception chain into new plain Exception or AggregateException objects, keeping each
 * level's message and nesting but not its original type or stack trace.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class ExceptionExtensions
    {
        public static Exception ToPlainException(this Exception exception)
        {
            Exception current = exception;

            while ((current != null))
            {
                if ((current as AggregateException == null))
                {
                    // A null inner exception ends the recursion, because the call on null skips
                    // the loop and returns null.
                    return new Exception(exception.Message, current.InnerException.ToPlainException());
                }
                string message = exception.Message;
                IEnumerable<Exception> innerExceptions = ((AggregateException)current).InnerExceptions.Select((Exception inner) => inner.ToPlainException());
                return new AggregateException(message, innerExceptions);
            }
            return null;
        }
    }
}
