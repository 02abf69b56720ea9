using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class ExceptionHelpers
    {
        /// <summary>
        /// Creates a special copy of an Exception Stack Trace so that we may rethrow it while preserving the underlying Inner Ex calltrace
        /// </summary>
        public static Exception ExShallowClone(this Exception ex)
        {
            // The loop body always returns, so it runs at most once; a null input returns null.
            var result = ex;

            while(result != null)
            {
                switch(result)
                {
                    case AggregateException ae:
                        // Each inner exception of an AggregateException is cloned in turn, and the
                        // outer message is kept.
                        return new AggregateException(ex.Message, ae.InnerExceptions.Select(ExShallowClone));

                    default:
                        // Every other type becomes a plain Exception, keeping only the message and
                        // cloned inner chain, not the type or stack trace.
                        return new Exception(ex.Message, ExShallowClone(ex.InnerException));
                }
            }

            return null;
        }
    }
}
