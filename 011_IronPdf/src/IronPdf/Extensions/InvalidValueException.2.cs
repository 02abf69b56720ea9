/*
 * Declares an ArgumentException subclass whose only constructor forwards a message to its base.
 */
using System;

namespace IronPdf.Extensions
{
	internal class InvalidValueException : ArgumentException
	{
		public InvalidValueException(string message) : base(message)
		{
		}
	}
}
