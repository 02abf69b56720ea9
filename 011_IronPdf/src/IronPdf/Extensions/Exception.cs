using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class Exception
    {
        /// <summary>
        /// Explicit deep copy of an exception to bypass possible lazy loading actions of the original exception.
        /// Examples are: Exceptions from WebResource.Create method, if you access exception.Data it will trigger network call to get http response
        /// But if you have already closed the network then you will have issues.
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static System.Exception DeepClone(this System.Exception ex)
        {
            if (ex == null)
            {
                return null;
            }

            var aEx = ex as AggregateException;
            if (aEx != null)
            {
                // Each inner exception of an aggregate is cloned recursively, so nested aggregates
                // stay aggregates.
                return new AggregateException(ex.Message, aEx.InnerExceptions.Select(k => k.DeepClone()));
            }

            // An exception with no inner exception ends the recursion, because DeepClone returns
            // null for null. The copy keeps only the message and the inner chain, not the concrete
            // type, stack trace or Data.
            return new System.Exception(ex.Message, ex.InnerException.DeepClone());
        }
    }
}
