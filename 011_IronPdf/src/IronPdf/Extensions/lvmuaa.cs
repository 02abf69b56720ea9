/*
 * Exception type whose three constructors pass their arguments straight to Exception.
 */
using System;

namespace IronPdf.Extensions
{
    internal class lvmuaa : Exception
	{
		public lvmuaa()
		{ }

		public lvmuaa(string message) : base(message)
		{ }

		public lvmuaa(string message, Exception innerException) : base(message, innerException)
		{ }
	}
}
