using System;

namespace IronPdf.Extensions
{
	internal sealed class InvalidValueException : ArgumentException
	{
		public InvalidValueException(string message)
			: base(message)
		{
		}
	}
}
