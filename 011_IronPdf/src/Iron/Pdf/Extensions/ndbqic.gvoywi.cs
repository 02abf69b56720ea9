/*
 * Rebuilds an exception chain out of plain Exception and AggregateException objects that keep only
 * the messages and the nesting. The original exception types and stack traces are not carried
 * over.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ExceptionExtensions
{
	public static Exception  ToPlainException(this Exception   exception)
	{
		if (exception == null)
		{
			return null;
		}
		if (exception is AggregateException  ex)
		{
			// Each inner exception of an aggregate is converted in turn, so nested aggregates stay
			// aggregates.
			return new AggregateException (exception.Message, ex.InnerExceptions.Select((Exception x) => x.ToPlainException()));
		}
		// A null InnerException goes through the null check above and yields null, which ends the
		// recursion.
		return new Exception  (exception.Message, exception.InnerException.ToPlainException());
	}
}
