using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Extensions namespace methods
    /// </summary>
    internal static partial class ExceptionExtensions
    {
		/// <summary>
		/// Copies an exception and its inner exceptions, keeping only their messages. Returns null for null.
		/// </summary>
		/// <param name="exception">extended exceptions</param>
		/// <returns>copied exception</returns>
		public static Exception ToMessageOnlyException(this Exception exception)
        {
            if (exception == null)
            {
                return null;
            }

            // An AggregateException keeps all of its inner exceptions, each copied recursively.
            // Any other type keeps only its single InnerException chain.
            if (exception is AggregateException aggregateException)
            {
                return
                    new AggregateException(exception.Message,
                        aggregateException.InnerExceptions.Select(x => x.ToMessageOnlyException()));
            }
            else
            {
                // The recursion stops at the innermost exception, whose null InnerException comes
                // back as null. Only messages are kept: the type, stack trace and Data are lost.
                return new Exception(exception.Message, exception.InnerException.ToMessageOnlyException());
            }
        }
    }
}
