/*
 * ArgumentException subclass. The three-argument constructor discards actualValue, so only message
 * and paramName reach the base class.
 */
using System;

namespace IronPdf.Extensions
{
    internal class lvmuaf : ArgumentException
	{
		public lvmuaf()
		{ }

		public lvmuaf(string message) : base(message)
		{ }

		public lvmuaf(string message, string paramName) : base(message, paramName)
		{ }

		public lvmuaf(string message, object actualValue, string paramName) : base(message, paramName)
		{ }

		public lvmuaf(string message, Exception innerException) : base(message, innerException)
		{ }
	}
}
