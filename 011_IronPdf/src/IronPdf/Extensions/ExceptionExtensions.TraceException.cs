/*
 * Rebuilds an exception chain as plain Exceptions that keep only messages, recursing through
 * InnerException, with null returning null.
 */
using System;

namespace IronPdf.Extensions
{
	internal static partial class ExceptionExtensions
	{
		public static Exception TraceException(this Exception ex)
		{
			if (ex == null)
			{
				return null;
			}
			return new Exception(ex.Message, ex.InnerException.TraceException());
		}
	}
}
