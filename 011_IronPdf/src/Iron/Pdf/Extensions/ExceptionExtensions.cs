using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Provides extension methods for <see cref="Exception"/> to sanitize sensitive data.
/// </summary>
internal static partial class ExceptionExtensions
{
    /// <summary>
    /// Creates a sanitized copy of the exception chain, recursively copying all inner exceptions and keeping only their messages.
    /// </summary>
    /// <param name="exception">The exception to sanitize.</param>
    /// <returns>A sanitized copy of the exception, or null if the input is null.</returns>
    public static Exception Sanitize(this Exception exception)
    {
        // Return null if exception is null
        if (exception is null)
        {
            // Null ends the recursion at the bottom of the inner chain. Non-aggregate copies are
            // plain Exception objects, so the original type and stack trace are dropped.
            return null;
        }

        // Handle AggregateException with multiple inner exceptions
        if (exception is AggregateException ae)
        {
            // Each inner exception is sanitized the same way, so nested aggregates keep their
            // shape.
            return new AggregateException(exception.Message, ae.InnerExceptions.Select(x => x.Sanitize()));
        }

        // Create copy with single inner exception
        return new Exception(exception.Message, exception.InnerException.Sanitize());
    }
}
