/*
 * Exception type derived from ofotlx whose constructors pass the message and inner exception to
 * the base.
 */
using System;

namespace IronPdf.Extensions
{
	internal class ofotpl : ofotlx
	{
		public ofotpl()
		{
		}

		public ofotpl(string message)
			: base(message)
		{
		}

		public ofotpl(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
