using System;

namespace IronPdf.Extensions
{ 
    /// <summary>
    /// Exception extensions
    /// </summary>
    internal static partial class ExceptionExtensions
    {
        /// <summary>
        /// Copies an exception chain, keeping only the messages
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static Exception StripDetails(this Exception ex)
        {
            // A null link ends the recursion, so the copied chain has the same depth as the
            // original. Each copy is a plain Exception that drops the original type, stack trace
            // and Data.
            if (ex == null)
                return null;
            Exception exception = new Exception
                (ex.Message, StripDetails(ex.InnerException));
            return exception;
        }
    }
}
