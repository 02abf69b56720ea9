/*
 * Exception type forwarding its constructors to Exception; lvmuaj, and through it lvmuap, derive
 * from it.
 */
using System;

namespace IronPdf.Extensions
{
    internal class lvmuad : Exception
	{
		public lvmuad()
		{ }

		public lvmuad(string message) : base(message)
		{ }

		public lvmuad(string message, Exception innerException) : base(message, innerException)
		{ }
	}
}
