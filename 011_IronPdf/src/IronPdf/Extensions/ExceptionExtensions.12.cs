/*
 * Copies an exception chain into plain Exception objects that keep only each message, recursing
 * through InnerException; null yields null.
 */
using System;

namespace IronPdf.Extensions
{
	internal static class ExceptionExtensions
	{
		public static Exception ToPlainException(this Exception exception)
		{
			if (exception == null)
			{
				return null;
			}
			return new Exception(exception.Message, ToPlainException(exception.InnerException));
		}
	}
}
