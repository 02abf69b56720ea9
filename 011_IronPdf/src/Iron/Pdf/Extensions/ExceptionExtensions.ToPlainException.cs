/*
 * Copies an exception chain into plain Exception or AggregateException objects that keep only
 * messages and nesting; a null exception yields null.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Linq;

internal static partial class ExceptionExtensions
{
    public static Exception ToPlainException(this Exception exception)
    {
        return exception is null ? null : (exception is AggregateException aggExc) ? new AggregateException(exception.Message, aggExc.InnerExceptions.Select(x => x.ToPlainException())) : new Exception(exception.Message, exception.InnerException.ToPlainException());
    }
}
