/*
 * Rebuilds an exception tree as plain Exception objects that carry only the messages. It recurses
 * through inner exceptions and through every member of an AggregateException, so the original
 * types are not kept.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
	internal static class eashwh
	{
		public static Exception vayilu(this Exception exception)
		{
			if (exception == null)
			{
				// A null input ends the recursion at the bottom of the inner-exception chain.
				return null;
			}
			AggregateException aggregate = exception as AggregateException;
			if (aggregate != null)
			{
				AggregateException copy = new AggregateException(exception.Message, aggregate.InnerExceptions.Select((Exception x) => x.vayilu()));
				return copy;
			}
			else
			{
				Exception result = new Exception(exception.Message, exception.InnerException.vayilu());
				return result;
			}
		}
	}
}
