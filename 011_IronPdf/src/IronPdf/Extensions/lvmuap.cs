/*
 * Exception deriving from lvmuaj and so from lvmuad; catching either base type also catches it.
 */
using System;

namespace IronPdf.Extensions
{
    internal class lvmuap : lvmuaj
	{
		public lvmuap()
		{ }

		public lvmuap(string message) : base(message)
		{ }

		public lvmuap(string message, Exception innerException) : base(message, innerException)
		{ }
	}
}
