/*
 * ArgumentException subclass. The constructor taking invalidValue and type discards both and keeps
 * only the message.
 */
using System;

namespace IronPdf.Extensions
{
    internal class lvmuag : ArgumentException
	{
		public lvmuag()
		{ }

		public lvmuag(string message) : base(message)
		{ }

		public lvmuag(string message, string paramName) : base(message, paramName)
		{ }

		public lvmuag(string message, int invalidValue, Type type) : base(message)
		{ }

		public lvmuag(string message, Exception innerException) : base(message, innerException)
		{ }
	}
}
