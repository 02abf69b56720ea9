/*
 * Provides an extension method that rebuilds an exception tree as new plain Exception and
 * AggregateException objects that carry only the messages.
 */
using System;
using System.Linq;

using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;


namespace IronPdf.Extensions
{
    internal static class cuqwmm
    {
        /// <summary>
        /// Recurses through InnerException, and through every InnerExceptions entry of an
        /// AggregateException, dropping the original types and stack traces. A null receiver
        /// returns null, which ends the recursion at the innermost exception.
        /// </summary>
        public static Exception fyxydp(this Exception ei)
        {
            var currentException = ei;
            while (currentException != null)
            {
                var currentAggregate = ei as AggregateException;
                if (currentAggregate != null)
                {
                    return new AggregateException(ei.Message,
                        currentAggregate.InnerExceptions.Select(a => a.fyxydp()));
                }
                else
                {
                    return new Exception(ei.Message, ei.InnerException.fyxydp());
                }
            }
            return null;
        }
    }
}
